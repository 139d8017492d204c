/*
 * Subscribes to one gesture event on the attached element's gesture listener and runs the
 * trigger's actions on each such gesture, passing the gesture arguments along. Attaching and
 * detaching choose the event through the same Event switch, so the handler added in OnAttached is
 * the one removed in OnDetaching.
 */
using System.Windows;
using System.Windows.Interactivity;
using Microsoft.Phone.Controls;

namespace GestureTriggerDemo;

/// <summary>
/// A GestureTrigger attaches to the gesture listener of its associated element, and when the
/// selected gesture occurs the GestureTrigger will fire its associated actions.
/// </summary>
public class GestureTrigger : TriggerBase<FrameworkElement>
{
    /// <summary>
    /// Defaults to Tap, the enum's zero value, when not set; it is read when attaching and again
    /// when detaching.
    /// </summary>
    public GestureTriggerEvent Event { get; set; }

    protected override void OnAttached()
    {
        base.OnAttached();

        var gl = GestureService.GetGestureListener(AssociatedObject);
        switch (Event)
        {
            case GestureTriggerEvent.Tap:
                gl.Tap += GestureHandler;
                break;
            case GestureTriggerEvent.Hold:
                gl.Hold += GestureHandler;
                break;
            case GestureTriggerEvent.DoubleTap:
                gl.DoubleTap += GestureHandler;
                break;
        }
    }

    private void GestureHandler(object sender, GestureEventArgs e)
    {
        // The gesture arguments become the parameter that each action receives.
        InvokeActions(e);
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();

        var gl = GestureService.GetGestureListener(AssociatedObject);
        switch (Event)
        {
            case GestureTriggerEvent.Tap:
                gl.Tap -= GestureHandler;
                break;
            case GestureTriggerEvent.Hold:
                gl.Hold -= GestureHandler;
                break;
            case GestureTriggerEvent.DoubleTap:
                gl.DoubleTap -= GestureHandler;
                break;
        }
    }
}

public enum GestureTriggerEvent
{
    Tap,
    Hold,
    DoubleTap,
}
