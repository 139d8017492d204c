using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Xunit;

// One class: Application.Current is one per process, so these tests run one after another.
public class AppTests
{
    static string Text(PhoneApplicationFrame frame, string name) => ((TextBlock)((FrameworkElement)frame.Content).FindName(name)).Text;

    [Fact]
    public void GestureTriggerDemoStartsOnItsMainPage()
    {
        var app = new GestureTriggerDemo.App();
        Assert.True(app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative)));
        Assert.Same(app.RootFrame, app.RootVisual);
        Assert.Equal("main page", Text(app.RootFrame, "PageTitle"));
    }

    [Fact]
    public void PageTransitionsDemoStartsOnItsMainPage()
    {
        var app = new PageTransitionsDemo.App();
        Assert.True(app.RootFrame.Navigate(new Uri("/Views/MainPage.xaml", UriKind.Relative)));
        Assert.Same(app.RootFrame, app.RootVisual);
        Assert.Equal("main page", Text(app.RootFrame, "PageTitle"));
    }
}
