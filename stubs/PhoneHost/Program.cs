// Stand-in of the phone: starts an app on its start page, then plays the user's touches read from standard input, one a line.
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

var app = Activator.CreateInstance(Assembly.Load(args[0]).GetType(args[0] + ".App"));
PhoneApplicationFrame frame = ((dynamic)app).RootFrame;
frame.Navigate(new Uri(args[1], UriKind.Relative));
Show();
for (string line; (line = Console.ReadLine()) != null; Show())
{
    var touch = line.Split(' ', 2);
    if (touch[0] == "back")
    {
        if (!frame.CanGoBack) return;
        frame.GoBack();
    }
    else if (touch[0] == "press") Walk(frame.Content).OfType<Button>().First(b => Equals(b.Content, touch[1])).Press();
    else GestureService.GetGestureListener((DependencyObject)((FrameworkElement)frame.Content).FindName(touch[1])).RaiseGesture(touch[0]);
}

void Show()
{
    Console.WriteLine(frame.CurrentSource);
    if (frame is TransitionFrame transitions) transitions.Played.ForEach(Console.WriteLine);
    foreach (var o in Walk(frame.Content))
        if (o is TextBlock text) Console.WriteLine(text.Text);
        else if (o is Button button) Console.WriteLine(button.Content);
}

IEnumerable<object> Walk(object o) => ((DependencyObject)o).Children.SelectMany(Walk).Prepend(o);
