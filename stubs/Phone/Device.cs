// Stand-in for the phone: starts the app as Windows Phone 7 does, takes taps, the application bar and the Back
// key, and shows the screen as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Phone
{
    public class Device
    {
        private const string AppAssembly = "Cupcakes";

        private Application app;
        private PhoneApplicationFrame frame;
        private string said = "";

        public bool Closed { get; private set; }

        // Creates the app, raises Launching and opens the manifest's first page.
        public static Device Start()
        {
            var phone = new Device();
            phone.Run(() =>
            {
                Type appType = Assembly.Load(AppAssembly).GetTypes().First(t => t.IsSubclassOf(typeof(Application)));
                phone.app = (Application)Activator.CreateInstance(appType);
                foreach (PhoneApplicationService service in phone.app.ApplicationLifetimeObjects.OfType<PhoneApplicationService>())
                    service.RaiseLaunching();
                phone.frame = (PhoneApplicationFrame)appType.GetProperty("RootFrame").GetValue(phone.app);
                string manifest = Path.Combine(AppContext.BaseDirectory, "Properties", "WMAppManifest.xml");
                string first = (string)XDocument.Load(manifest).Descendants("DefaultTask").First().Attribute("NavigationPage");
                phone.frame.Navigate(new Uri("/" + first, UriKind.Relative));
            });
            return phone;
        }

        // Carries out one command (tap NAME, select NAME N, bar TEXT, back); gives what the phone says and the screen.
        public string Do(string command)
        {
            string[] words = command.Trim().Split(' ', 2);
            string rest = words.Length > 1 ? words[1].Trim() : "";
            said = "";
            switch (words[0])
            {
                case "tap":
                    Run(() => Tap(rest));
                    break;
                case "select":
                    string[] args = rest.Split(' ');
                    if (args.Length == 2 && int.TryParse(args[1], out int index))
                        Run(() => Select(args[0], index));
                    else
                        said = "usage: select NAME N\n";
                    break;
                case "bar":
                    Run(() => Bar(rest));
                    break;
                case "back":
                    Run(() =>
                    {
                        if (!frame.GoBack())
                            Close();
                    });
                    break;
                default:
                    said = "unknown command: " + command + "\n";
                    break;
            }
            return said + Screen();
        }

        // The end: raises Closing and saves the settings, as the phone does when the app exits.
        public void Close()
        {
            Run(() =>
            {
                foreach (PhoneApplicationService service in app.ApplicationLifetimeObjects.OfType<PhoneApplicationService>())
                    service.RaiseClosing();
                IsolatedStorageSettings.ApplicationSettings.Save();
            });
            Closed = true;
            said += "(the app has closed)\n";
        }

        private void Tap(string name)
        {
            switch (Page.FindName(name))
            {
                case HyperlinkButton link:
                    link.RaiseClick();
                    if (link.NavigateUri != null)
                        frame.Navigate(link.NavigateUri);
                    break;
                case ButtonBase button:
                    button.RaiseClick();
                    break;
                case TextBlock text:
                    // Only MouseLeftButtonUp is raised for a tapped text, unlike the phone, where
                    // a tap raises MouseLeftButtonDown first.
                    text.RaiseMouseLeftButtonUp();
                    break;
                default:
                    said = "nothing to tap named " + name + "\n";
                    break;
            }
        }

        private void Select(string name, int index)
        {
            if (Page.FindName(name) is ListBox list && index >= -1 && index < Items(list).Count())
                list.SelectedIndex = index;
            else
                said = "no list " + name + " with an item " + index + "\n";
        }

        private void Bar(string text)
        {
            ApplicationBarIconButton button = Page.ApplicationBar?.Buttons.OfType<ApplicationBarIconButton>().FirstOrDefault(b => b.Text == text);
            if (button == null)
                said = "no application bar button " + text + "\n";
            else if (!button.IsEnabled)
                said = text + " is disabled\n";
            else
                button.RaiseClick();
        }

        // Runs the app's code; an exception that it lets out goes to Application.UnhandledException and, when no
        // handler handles it, ends the app.
        private void Run(Action action)
        {
            if (Closed)
                return;
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                if (app == null || !app.RaiseUnhandledException(e))
                {
                    said += "unhandled exception: " + e + "\n";
                    Closed = true;
                    said += "(the app has closed)\n";
                }
            }
        }

        private PhoneApplicationPage Page
        {
            get { return (PhoneApplicationPage)((ContentControl)app.RootVisual).Content; }
        }

        public string Screen()
        {
            var screen = new StringBuilder();
            if (Closed)
                return screen.ToString();
            screen.AppendLine("== " + Page.GetType().Name + " ==");
            Show(Page.Content, screen);
            foreach (ApplicationBarIconButton button in Page.ApplicationBar?.Buttons.OfType<ApplicationBarIconButton>() ?? Enumerable.Empty<ApplicationBarIconButton>())
                screen.AppendLine("bar: " + button.Text + " " + Image(button.IconUri) + (button.IsEnabled ? "" : " (disabled)"));
            return screen.ToString();
        }

        private static void Show(object element, StringBuilder screen)
        {
            switch (element)
            {
                case TextBlock text:
                    screen.AppendLine(text.Text);
                    break;
                case ButtonBase button:
                    screen.AppendLine("[" + button.Name + "] " + button.Content);
                    break;
                case ListBox list:
                    int i = 0;
                    foreach (object item in Items(list))
                        screen.AppendLine(i++ + ". " + (list.DisplayMemberPath == null ? item : item.GetType().GetProperty(list.DisplayMemberPath).GetValue(item)));
                    break;
                case Panel panel:
                    if (panel.Background is ImageBrush brush)
                        screen.AppendLine("background: " + Image(brush.ImageSource.UriSource));
                    foreach (UIElement child in panel.Children)
                        Show(child, screen);
                    break;
                case ContentControl control:
                    Show(control.Content, screen);
                    break;
            }
        }

        private static IEnumerable<object> Items(ListBox list)
        {
            return list.ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>();
        }

        // An image file of the app, looked up in the output folder.
        private static string Image(Uri uri)
        {
            string path = uri.OriginalString;
            return Path.GetFileName(path) + (File.Exists(Path.Combine(AppContext.BaseDirectory, path.TrimStart('/'))) ? "" : " (missing)");
        }
    }
}
