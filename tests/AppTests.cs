/*
 * Drives two demo apps through the stub phone runtime. Each test builds an App, navigates its root
 * frame to a start page, then raises gestures or presses buttons by element name. It checks the
 * page title, the current page type and the transitions the frame records. The helpers look
 * elements up through the current page's names, so they always act on whichever page the frame
 * shows at that moment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Phone.Controls;
using Xunit;

// One class: Application.Current is one per process, so these tests run one after another.
public class AppTests
{
    /// <summary>
    /// An unknown name gives null, so a helper that casts or dereferences the result then throws
    /// instead of quietly doing nothing.
    /// </summary>
    static object Find(PhoneApplicationFrame frame, string name) => ((FrameworkElement)frame.Content).FindName(name);

    static string Title(PhoneApplicationFrame frame) => ((TextBlock)Find(frame, "PageTitle")).Text;

    static void Gesture(PhoneApplicationFrame frame, string name, string gesture) =>
        GestureService.GetGestureListener((DependencyObject)Find(frame, name)).RaiseGesture(gesture);

    /// <summary>
    /// Searches only the direct children of ContentPanel, and Single throws if no button, or more
    /// than one, has that label.
    /// </summary>
    static void Press(PhoneApplicationFrame frame, string label) =>
        ((DependencyObject)Find(frame, "ContentPanel")).Children.OfType<Button>().Single(b => Equals(b.Content, label)).Press();

    [Fact]
    public void GestureTriggerDemoRunsTheActionsOfTheGesturesOnItsMainPage()
    {
        var app = new GestureTriggerDemo.App();
        var frame = app.RootFrame;
        // The frame must be the app's RootVisual by the time the first navigation has returned.
        Assert.True(frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative)));
        Assert.Same(frame, app.RootVisual);
        Assert.Equal("main page", Title(frame));

        Gesture(frame, "ContentPanel", "hold");
        Assert.Equal("hold", Title(frame));
        Gesture(frame, "ContentPanel", "doubletap");
        Assert.Equal("double tap", Title(frame));
        // A tap on TitlePanel must leave the title as the double tap set it, so ContentPanel's
        // triggers act only on their own element.
        Gesture(frame, "TitlePanel", "tap");
        Assert.Equal("double tap", Title(frame));

        // Removes ContentPanel's first trigger; the tap that follows is then expected to leave the
        // title unchanged.
        Interaction.GetTriggers((DependencyObject)Find(frame, "ContentPanel")).RemoveAt(0);
        Gesture(frame, "ContentPanel", "tap");
        Assert.Equal("double tap", Title(frame));
    }

    [Fact]
    public void PageTransitionsDemoPlaysEachPagesTransitionsAsItNavigates()
    {
        var app = new PageTransitionsDemo.App();
        var frame = Assert.IsType<TransitionFrame>(app.RootFrame);
        // The frame builds the page from the view's Class attribute, so the page type is
        // PageTransitionsDemo.MainPage even though this view sits under Views.
        Assert.True(frame.Navigate(new Uri("/Views/MainPage.xaml", UriKind.Relative)));
        Assert.Same(frame, app.RootVisual);
        Assert.Equal("main page", Title(frame));

        Press(frame, "slide");
        Assert.IsType<PageTransitionsDemo.Views.SlidePage>(frame.Content);
        // Played is rebuilt on each navigation: the old page's out transition is listed before the
        // new page's in transition, and each one's Forward or Backward is chosen by direction.
        Assert.Equal(["SlideTransition SlideLeftFadeIn"], frame.Played);
        // Going back restores the page saved on the forward navigation, so Backward transitions
        // are played this time.
        frame.GoBack();
        Assert.IsType<PageTransitionsDemo.MainPage>(frame.Content);
        Assert.Equal(["SlideTransition SlideRightFadeOut"], frame.Played);
        Press(frame, "turnstile");
        Assert.IsType<PageTransitionsDemo.Views.TurnstilePage>(frame.Content);
        Assert.Equal(["TurnstileTransition ForwardIn"], frame.Played);

        // Returns to the main page first; a path with no view then makes Navigate return false and
        // leaves that page in place.
        frame.GoBack();
        Assert.False(frame.Navigate(new Uri("/Views/NoPage.xaml", UriKind.Relative)));
        Assert.IsType<PageTransitionsDemo.MainPage>(frame.Content);
    }
}
