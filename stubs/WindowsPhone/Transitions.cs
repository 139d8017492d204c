// Stand-in of the Windows Phone Toolkit's page transitions: with no renderer here, TransitionFrame lists what it would play.
namespace Microsoft.Phone.Controls;

using System.Windows;

public class TransitionFrame : PhoneApplicationFrame
{
    public List<string> Played { get; private set; } = [];

    internal override void Transit(UIElement from, UIElement to, bool back)
    {
        Played = [];
        Play(TransitionService.GetNavigationOutTransition(from), back);
        Play(TransitionService.GetNavigationInTransition(to), back);
    }

    void Play(NavigationTransition transition, bool back)
    {
        if ((back ? transition?.Backward : transition?.Forward) is { } element) Played.Add(element.ToString());
    }
}

public static class TransitionService
{
    public static NavigationInTransition GetNavigationInTransition(UIElement element) =>
        element?.Attached.GetValueOrDefault("NavigationInTransition") as NavigationInTransition;

    public static NavigationOutTransition GetNavigationOutTransition(UIElement element) =>
        element?.Attached.GetValueOrDefault("NavigationOutTransition") as NavigationOutTransition;
}

public class NavigationTransition : DependencyObject
{
    public TransitionElement Forward { get; set; }
    public TransitionElement Backward { get; set; }
}

public class NavigationInTransition : NavigationTransition { }

public class NavigationOutTransition : NavigationTransition { }

public abstract class TransitionElement : DependencyObject
{
    public override string ToString() => $"{GetType().Name} {GetType().GetProperty("Mode").GetValue(this)}";
}

public class SlideTransition : TransitionElement
{
    public SlideTransitionMode Mode { get; set; }
}

public class TurnstileTransition : TransitionElement
{
    public TurnstileTransitionMode Mode { get; set; }
}

/// <summary>
/// The toolkit's SlideTransitionMode and TurnstileTransitionMode have more values, such as
/// BackwardIn; in this stub, markup that uses any other mode fails to parse.
/// </summary>
public enum SlideTransitionMode { SlideLeftFadeIn, SlideRightFadeOut }

public enum TurnstileTransitionMode { ForwardIn, BackwardOut }
