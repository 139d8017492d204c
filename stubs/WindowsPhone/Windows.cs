// Stand-in of the phone's Silverlight runtime: elements, the application and a small reader of its XAML views.
using System.Collections;
using System.Reflection;
using System.Xml.Linq;
using System.Windows.Interop;

namespace System.Windows
{
    public class DependencyObject
    {
        /// <summary>
        /// The platform's DependencyObject has no child list or attached-value dictionary; here
        /// every object carries both, and Children holds each nested XAML element.
        /// </summary>
        public List<object> Children { get; } = [];
        internal Dictionary<string, object> Attached = [];
    }

    public class UIElement : DependencyObject { }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> Names = [];

        public object FindName(string name) => Names.GetValueOrDefault(name);
    }

    public class RoutedEventArgs : EventArgs { }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs { }

    public class Application
    {
        public Application() => Current = this;

        public static Application Current { get; private set; }
        public SilverlightHost Host { get; } = new();
        public UIElement RootVisual { get; set; }
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using var view = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            Fill(component, XElement.Load(view), component, []);
        }

        static void Fill(object obj, XElement e, object root, Dictionary<string, object> names)
        {
            var type = obj.GetType();
            if (obj is FrameworkElement element) element.Names = names;
            foreach (var a in e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.LocalName != "Class"))
            {
                var name = a.Name.LocalName;
                if (name == "Name") names[a.Value] = obj;
                else if (type.GetEvent(name) is { } ev) ev.AddEventHandler(obj, Delegate.CreateDelegate(ev.EventHandlerType, root, a.Value));
                else
                {
                    var p = type.GetProperty(name);
                    // Attributes other than enums are stored as raw strings. The platform's XAML
                    // parser converts them through type converters, but here a bool or number
                    // property throws.
                    p.SetValue(obj, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, a.Value) : a.Value);
                }
            }
            foreach (var c in e.Elements())
            {
                var member = c.Name.LocalName.Split('.');
                if (member.Length == 1)
                {
                    ((DependencyObject)obj).Children.Add(Build(c));
                    continue;
                }
                var owner = TypeOf(c.Name.Namespace + member[0]);
                var values = c.Elements().Select(Build).ToList();
                if (owner.IsInstanceOfType(obj)) type.GetProperty(member[1]).SetValue(obj, values[0]);
                else if (owner.GetMethod("Get" + member[1])?.Invoke(null, [obj]) is IList list) values.ForEach(v => list.Add(v));
                else ((DependencyObject)obj).Attached[member[1]] = values[0];
            }

            object Build(XElement c)
            {
                var o = Activator.CreateInstance(TypeOf(c.Name));
                Fill(o, c, root, names);
                return o;
            }
        }

        static Type TypeOf(XName name) => name.NamespaceName.StartsWith("clr-namespace:")
            ? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name.NamespaceName.Split(';')[0][14..] + "." + name.LocalName)).First(t => t != null)
            : typeof(Application).Assembly.GetTypes().First(t => t.Name == name.LocalName);
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Settings Settings { get; } = new();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}

namespace System.Windows.Controls
{
    public class Grid : FrameworkElement { }

    public class StackPanel : FrameworkElement { }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }
        public event EventHandler<RoutedEventArgs> Click;

        public void Press() => Click?.Invoke(this, new RoutedEventArgs());
    }
}
