using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Phone.Controls;
using Xunit;

// One class: Application.Current is one per process, so these tests run one after another.
public class AppTests
{
    static string Title(PhoneApplicationFrame frame) => ((TextBlock)((FrameworkElement)frame.Content).FindName("PageTitle")).Text;

    static GestureListener Listener(PhoneApplicationFrame frame, string name) =>
        GestureService.GetGestureListener((DependencyObject)((FrameworkElement)frame.Content).FindName(name));

    [Fact]
    public void GestureTriggerDemoRunsTheActionsOfTheGesturesOnItsMainPage()
    {
        var app = new GestureTriggerDemo.App();
        Assert.True(app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative)));
        Assert.Same(app.RootFrame, app.RootVisual);
        Assert.Equal("main page", Title(app.RootFrame));

        Listener(app.RootFrame, "ContentPanel").RaiseGesture("hold");
        Assert.Equal("hold", Title(app.RootFrame));
        Listener(app.RootFrame, "ContentPanel").RaiseGesture("doubletap");
        Assert.Equal("double tap", Title(app.RootFrame));
        Listener(app.RootFrame, "TitlePanel").RaiseGesture("tap");
        Assert.Equal("double tap", Title(app.RootFrame));

        Interaction.GetTriggers((DependencyObject)((FrameworkElement)app.RootFrame.Content).FindName("ContentPanel")).RemoveAt(0);
        Listener(app.RootFrame, "ContentPanel").RaiseGesture("tap");
        Assert.Equal("double tap", Title(app.RootFrame));
    }

    [Fact]
    public void PageTransitionsDemoStartsOnItsMainPage()
    {
        var app = new PageTransitionsDemo.App();
        Assert.True(app.RootFrame.Navigate(new Uri("/Views/MainPage.xaml", UriKind.Relative)));
        Assert.Same(app.RootFrame, app.RootVisual);
        Assert.Equal("main page", Title(app.RootFrame));
    }
}
