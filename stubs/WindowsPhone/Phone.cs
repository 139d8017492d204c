// Stand-in of the phone's navigation: the frame that shows an app's pages, its pages and the app's lifetime events.
using System.Xml.Linq;
using System.Windows;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement { }

    public class PhoneApplicationFrame : FrameworkElement
    {
        readonly Stack<(Uri, PhoneApplicationPage)> history = new();

        public object Content { get; private set; }
        public Uri CurrentSource { get; private set; }
        public bool CanGoBack => history.Count > 0;
        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public bool Navigate(Uri source)
        {
            var assembly = Application.Current.GetType().Assembly;
            using var view = assembly.GetManifestResourceStream(source.OriginalString.TrimStart('/'));
            if (view == null)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(new ArgumentException($"No view at {source}")));
                return false;
            }
            var page = Activator.CreateInstance(assembly.GetType(XElement.Load(view).Attributes().First(a => a.Name.LocalName == "Class").Value));
            if (Content != null) history.Push((CurrentSource, (PhoneApplicationPage)Content));
            Show(source, (PhoneApplicationPage)page);
            return true;
        }

        public void GoBack()
        {
            var (source, page) = history.Pop();
            Show(source, page);
        }

        void Show(Uri source, PhoneApplicationPage page)
        {
            Content = page;
            CurrentSource = source;
            Navigated?.Invoke(this, new NavigationEventArgs());
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs { }

    public class NavigationFailedEventArgs(Exception exception) : EventArgs
    {
        public Exception Exception { get; } = exception;
    }
}

namespace Microsoft.Phone.Shell
{
    public class LaunchingEventArgs : EventArgs { }

    public class ActivatedEventArgs : EventArgs { }

    public class DeactivatedEventArgs : EventArgs { }

    public class ClosingEventArgs : EventArgs { }
}
