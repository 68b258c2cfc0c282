/*
 * Shows a placeholder page whose application title, when tapped, navigates to the extras page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Easy_Cupcakes
{
    public partial class ComingSoonPage : PhoneApplicationPage
    {
        public ComingSoonPage()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, because the ApplicationTitle
            // element only exists once the XAML has been loaded.
            ApplicationTitle.MouseLeftButtonUp += new MouseButtonEventHandler(ApplicationTitle_MouseLeftButtonUp);
        }

        void ApplicationTitle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/ExtrasPage.xaml", UriKind.Relative));
        }
    }
}
