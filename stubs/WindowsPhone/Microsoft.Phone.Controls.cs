// Stand-in for the phone's Microsoft.Phone.Controls: the frame that navigates between the app's pages and keeps
// the back stack, and the page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : ContentControl
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        public event NavigatedEventHandler Navigated;

        public event NavigationFailedEventHandler NavigationFailed;

        // Opens a new page for "/Page.xaml?name=value&...": the x:Class of that XAML among the app's resources.
        public bool Navigate(Uri source)
        {
            // Navigation runs to its end here, raising Navigated and the page's OnNavigatedTo
            // before Navigate returns; the phone's frame navigates asynchronously, after the call
            // returns.
            Assembly app = Application.Current.GetType().Assembly;
            string xClass = (string)XamlReader.Read(app, source)?.Attribute(XamlReader.Xaml + "Class");
            if (xClass == null)
            {
                var failed = new NavigationFailedEventArgs(new FileNotFoundException("No page at " + source));
                NavigationFailed?.Invoke(this, failed);
                if (!failed.Handled)
                    throw failed.Exception;
                return false;
            }

            PhoneApplicationPage page;
            try
            {
                page = (PhoneApplicationPage)Activator.CreateInstance(app.GetType(xClass, true));
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
            string query = source.OriginalString.Contains('?') ? source.OriginalString.Split('?', 2)[1] : "";
            page.NavigationService = new NavigationService(this);
            page.NavigationContext = new NavigationContext(query.Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : ""));
            if (Content is PhoneApplicationPage previous)
                backStack.Push(previous);
            Show(page);
            return true;
        }

        // The Back key: the previous page's own instance comes back. False on the first page.
        internal bool GoBack()
        {
            if (backStack.Count == 0)
                return false;
            Show(backStack.Pop());
            return true;
        }

        private void Show(PhoneApplicationPage page)
        {
            Content = page;
            var args = new NavigationEventArgs();
            Navigated?.Invoke(this, args);
            // Only the new page hears of the navigation: the page left gets no OnNavigatedFrom,
            // which the phone's frame raises on it.
            page.NavigatedTo(args);
        }
    }

    public class PhoneApplicationPage : FrameworkElement
    {
        public UIElement Content { get; set; }

        public NavigationService NavigationService { get; internal set; }

        public NavigationContext NavigationContext { get; internal set; }

        public ApplicationBar ApplicationBar { get; set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        internal void NavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }
    }
}
