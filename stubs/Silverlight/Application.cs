// Stands in for the Silverlight runtime (System.Windows), which does not run here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        /// <summary>
        /// Nothing in this stub raises UnhandledException, while Silverlight raises it for an
        /// exception the app leaves unhandled.
        /// </summary>
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public UIElement RootVisual { get; set; }

        // "/PagingApp;component/Page.xaml": the XAML that the assembly PagingApp embeds as Page.xaml
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using var stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            Xaml.Build(XElement.Load(stream), new(), component, component);
        }

        internal void OnStartup() => Startup?.Invoke(this, new StartupEventArgs());
        internal void OnExit() => Exit?.Invoke(this, EventArgs.Empty);
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);
    public class StartupEventArgs : EventArgs { }
    public class ApplicationUnhandledExceptionEventArgs : EventArgs { }
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
    public class RoutedEventArgs : EventArgs { }
    /// <summary>
    /// Collapsed is 0 here, so a default Visibility is Collapsed; in Silverlight Visible is 0 and
    /// is the default.
    /// </summary>
    public enum Visibility { Collapsed, Visible }
    /// <summary>
    /// The length is ignored here, while Silverlight sets all four sides to it.
    /// </summary>
    public struct Thickness { public Thickness(double uniformLength) { } }
    public class UIElement { }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> Names;
        /// <summary>
        /// Width starts at 0 here, not at NaN as in Silverlight.
        /// </summary>
        public double Width { get; set; }
        public Thickness Margin { get; set; }
        public object FindName(string name) => Names?.GetValueOrDefault(name);
    }

    public class DataTemplate
    {
        internal XElement Content;
        public FrameworkElement LoadContent() => (FrameworkElement)Xaml.Build(Content, new(), null);
    }

    static class Xaml
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        // owner is the x:Class component, whose methods handle the events that the XAML names
        internal static object Build(XElement x, Dictionary<string, object> names, object owner, object target = null)
        {
            var xmlns = x.Name.NamespaceName;
            string[] ns = xmlns.StartsWith("clr-namespace:") ? [xmlns.Split(';')[0].Substring(14)] : ["System.Windows.Controls", "System.Windows"];
            target ??= Activator.CreateInstance(AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => ns.Select(n => a.GetType(n + "." + x.Name.LocalName))).First(t => t != null));
            if (target is DataTemplate template)
            {
                template.Content = x.Elements().First();
                return target;
            }
            if (target is FrameworkElement element)
                element.Names ??= names;
            var type = target.GetType();
            foreach (var a in x.Attributes())
            {
                if (a.IsNamespaceDeclaration || a.Name == X + "Class")
                    continue;
                if (a.Name == X + "Name")
                    names[a.Value] = target;
                else if (type.GetEvent(a.Name.LocalName) is EventInfo e)
                    e.AddEventHandler(target, Delegate.CreateDelegate(e.EventHandlerType, owner, a.Value));
                else
                {
                    var p = type.GetProperty(a.Name.LocalName);
                    p.SetValue(target, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, a.Value) : Convert.ChangeType(a.Value, p.PropertyType));
                }
            }
            foreach (var c in x.Elements())
            {
                var name = c.Name.LocalName.Split('.');
                if (name.Length > 1)
                {
                    if (c.HasElements)
                        type.GetProperty(name[1]).SetValue(target, Build(c.Elements().First(), names, owner));
                }
                else if (target is Panel panel)
                    panel.Children.Add((UIElement)Build(c, names, owner));
                else
                    ((UserControl)target).Content = (UIElement)Build(c, names, owner);
            }
            return target;
        }
    }
}

namespace System.Windows.Ink { }
namespace System.Windows.Media.Animation { }
