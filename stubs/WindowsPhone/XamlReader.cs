// Stand-in for the phone's XAML reader: builds a XAML view from the app's resources on its component. Nothing is
// drawn, so attributes for looks and layout, {StaticResource} values and attached properties are passed over.
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlReader
    {
        internal static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        // The XAML at "/Assembly;component/Path.xaml" or "/Path.xaml?query" among the assembly's resources, or null.
        internal static XElement Read(Assembly assembly, Uri uri)
        {
            string path = uri.OriginalString.Split('?')[0];
            int component = path.IndexOf(";component/");
            path = component >= 0 ? path.Substring(component + ";component/".Length) : path.TrimStart('/');
            using (Stream stream = assembly.GetManifestResourceStream(path))
                return stream == null ? null : XElement.Load(stream);
        }

        internal static void Load(object component, Uri uri)
        {
            XElement root = Read(component.GetType().Assembly, uri) ?? throw new IOException("No XAML resource " + uri);
            Fill(component, root, component);
        }

        private static void Fill(object target, XElement element, object component)
        {
            Type type = target.GetType();
            foreach (XAttribute attribute in element.Attributes())
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name == Xaml + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    (component as FrameworkElement)?.NameScope.Add(attribute.Value, target);
                }
                else if (attribute.Name.Namespace != XNamespace.None || name.Contains('.') || attribute.Value.StartsWith("{"))
                    continue;
                else if (type.GetEvent(name) is EventInfo e)
                {
                    MethodInfo handler = component.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    e.AddEventHandler(target, Delegate.CreateDelegate(e.EventHandlerType, component, handler));
                }
                else if (type.GetProperty(name) is PropertyInfo property && property.CanWrite)
                {
                    // Only Uri and string properties get a value; any other type, such as bool or
                    // double, keeps its default, where Silverlight's XAML parser would convert the
                    // text.
                    if (property.PropertyType == typeof(Uri))
                        property.SetValue(target, new Uri(attribute.Value, UriKind.RelativeOrAbsolute));
                    else if (property.PropertyType.IsAssignableFrom(typeof(string)))
                        property.SetValue(target, attribute.Value);
                }
            }

            foreach (XElement child in element.Elements())
            {
                int dot = child.Name.LocalName.IndexOf('.');
                if (dot >= 0)
                {
                    // A property element: only a collection that the target holds takes its objects.
                    if (type.GetProperty(child.Name.LocalName.Substring(dot + 1))?.GetValue(target) is IList collection)
                        foreach (XElement item in child.Elements())
                            collection.Add(Create(item, component));
                }
                else if (type.GetProperty("Children")?.GetValue(target) is IList children)
                    children.Add(Create(child, component));
                else
                    type.GetProperty("Content").SetValue(target, Create(child, component));
            }
        }

        // The default XAML namespace holds System.Windows.Controls; "clr-namespace:NS;assembly=..." holds NS.
        private static object Create(XElement element, object component)
        {
            string ns = element.Name.NamespaceName;
            ns = ns.StartsWith("clr-namespace:") ? ns.Substring("clr-namespace:".Length).Split(';')[0] : "System.Windows.Controls";
            string name = ns + "." + element.Name.LocalName;
            Type type = typeof(XamlReader).Assembly.GetType(name) ?? component.GetType().Assembly.GetType(name)
                ?? throw new TypeLoadException("Unknown XAML element " + element.Name);
            object created = Activator.CreateInstance(type);
            Fill(created, element, component);
            return created;
        }
    }
}
