// Stand-in of the Windows Phone Toolkit's gestures: each element's listener, raised by the phone when the user touches it.
namespace Microsoft.Phone.Controls;

using System.Windows;

public static class GestureService
{
    public static GestureListener GetGestureListener(DependencyObject obj) =>
        (GestureListener)(obj.Attached.GetValueOrDefault("GestureListener") ?? (obj.Attached["GestureListener"] = new GestureListener()));
}

public class GestureListener
{
    public event EventHandler<GestureEventArgs> Tap, Hold, DoubleTap;

    public void RaiseGesture(string gesture) =>
        (gesture switch { "tap" => Tap, "hold" => Hold, "doubletap" => DoubleTap, _ => null })?.Invoke(this, new GestureEventArgs());
}

public class GestureEventArgs : EventArgs { }
