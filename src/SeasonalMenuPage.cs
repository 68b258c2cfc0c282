using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;

namespace Easy_Cupcakes
{
    public partial class SeasonalMenuPage : PhoneApplicationPage
    {
        public SeasonalMenuPage()
        {
            InitializeComponent();
        }

        //navigation method which will take the user to the seasonal listPage with the curerent recipes displayed
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The query value must match the category string RecipePage compares against ("xmas")
            // to pick the Christmas background and recipe list.
            NavigationService.Navigate(new Uri("/ListPage.xaml?category=xmas", UriKind.Relative));
        }

        //second navigation method which will take the user to the seasonal listPage with the curerent recipes displayed
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // The value "valentine" must match RecipePage's check exactly, or the page keeps its
            // plain background.
            NavigationService.Navigate(new Uri("/ListPage.xaml?category=valentine", UriKind.Relative));
        }
    }
}
