/*
 * Shows the start menu: tapping the application title opens the extras page, and three buttons
 * open the plain cupcake list, the seasonal menu, or the favorites list. Both lists are the same
 * ListPage, told which recipes to show by a category query value, which it also turns into the
 * heading.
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
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            InitializeComponent();
            ApplicationTitle.MouseLeftButtonUp += new MouseButtonEventHandler(ApplicationTitle_MouseLeftButtonUp);
        }

        void ApplicationTitle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/ExtrasPage.xaml", UriKind.Relative));
        }

        //start the normal cupcakes list page
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // ListPage reads "normal" from the query string and shows the list under the heading
            // Cupcakes.
            this.NavigationService.Navigate(new Uri("/ListPage.xaml?category=normal",
                UriKind.Relative));
        }

        //start the seasonal menu page
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/SeasonalMenuPage.xaml",
               UriKind.Relative));
        }

        //start the favorites cupcakes list page
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // ListPage shows this list under the heading Favorites.
            this.NavigationService.Navigate(new Uri("/ListPage.xaml?category=favorite",
                UriKind.Relative));
        }
    }
}
