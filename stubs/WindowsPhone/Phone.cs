// Stand-in of the phone's navigation: the frame that shows an app's pages, its pages and the app's lifetime events.
using System.Xml.Linq;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
        public NavigationService NavigationService { get; internal set; }
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        readonly Stack<(Uri, PhoneApplicationPage)> history = new();

        public object Content { get; private set; }
        public Uri CurrentSource { get; private set; }
        public bool CanGoBack => history.Count > 0;
        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        /// <summary>
        /// Here the page is built and Navigated is raised before Navigate returns, and a missing
        /// view raises NavigationFailed and returns false; the phone's frame navigates
        /// asynchronously.
        /// </summary>
        public bool Navigate(Uri source)
        {
            var assembly = Application.Current.GetType().Assembly;
            using var view = assembly.GetManifestResourceStream(source.OriginalString.TrimStart('/'));
            if (view == null)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(new ArgumentException($"No view at {source}")));
                return false;
            }
            var page = (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(XElement.Load(view).Attributes().First(a => a.Name.LocalName == "Class").Value));
            if (Content != null) history.Push((CurrentSource, (PhoneApplicationPage)Content));
            Show(source, page, false);
            return true;
        }

        public void GoBack()
        {
            var (source, page) = history.Pop();
            Show(source, page, true);
        }

        internal virtual void Transit(UIElement from, UIElement to, bool back) { }

        void Show(Uri source, PhoneApplicationPage page, bool back)
        {
            Transit((UIElement)Content, page, back);
            page.NavigationService = new NavigationService(this);
            Content = page;
            CurrentSource = source;
            Navigated?.Invoke(this, new NavigationEventArgs());
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationService(PhoneApplicationFrame frame)
    {
        public bool Navigate(Uri source) => frame.Navigate(source);
    }

    /// <summary>
    /// Unlike the platform's NavigationEventArgs, this one carries no Uri or Content.
    /// </summary>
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
