/*
 * Lists the recipes of the category named in the page's query string and opens a recipe when one
 * is chosen. Each arrival creates a new recipe manager and sets the heading, plus a background
 * image for the Christmas and Valentine categories. It then asks the manager for the category's
 * titles and for the recipes with those titles, which become the list's items. Choosing an item
 * navigates to the recipe page with the current category and the encoded recipe title.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using System.Collections.Generic;

namespace Easy_Cupcakes
{
    public partial class Page1 : PhoneApplicationPage
    {
        private RecipeObM obM;
        /// <summary>
        /// Stays empty when no category is passed, and is reused when building the link to the
        /// recipe page.
        /// </summary>
        private string category = "";

        // Constructor
        public Page1()
        {
            InitializeComponent();
        }

        // When page is navigated to set the title and background for the category and fill the list
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            obM = new RecipeObM();
            if (NavigationContext.QueryString.ContainsKey("category"))
            {
                category = NavigationContext.QueryString["category"];
                // An unknown category shows its raw query value as the heading; only the four
                // known values are renamed.
                string title = category;

                if (category == "normal")
                {
                    title = "Cupcakes";
                }
                else if (category == "xmas")
                {
                    title = "Christmas";
                    LayoutRoot.Background = new ImageBrush() { ImageSource = new ImageSourceConverter().ConvertFromString("Resources/Images/holly_cupcake.jpg") as ImageSource};
                }
                else if (category == "valentine")
                {
                    title = "Valentines";
                    LayoutRoot.Background = new ImageBrush() { ImageSource = new ImageSourceConverter().ConvertFromString("Resources/Images/vcupakes.jpg") as ImageSource };
                }
                else if (category == "favorite")
                {
                    title = "Favorites";
                }
                ListTitle.Text = title;
            }
            base.OnNavigatedTo(e);
            List<string> list = obM.getTitlesForCategory(category);
            List<EasyRecipeObject> recs = obM.getRecipesForTitles(list);
            listBox2.ItemsSource = recs;
        }

        // Navigate to the next page when the selection changes.
        private void listBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = listBox2.SelectedIndex;
            // An index of -1 means nothing is selected, so no navigation happens.
            if (index != -1)
            {
                // Get the title of the selected recipe and url encode it to prevent illegal url characters
                // Then send its title and the current category
                string t = "null";
                if (listBox2.SelectedItem != null)
                {
                    EasyRecipeObject ero = (EasyRecipeObject) this.listBox2.SelectedItem;
                    // Encoding keeps characters such as & or spaces in a title from breaking the
                    // query string.
                    t = HttpUtility.UrlEncode(ero.title);
                }
                Uri uri = new Uri("/RecipePage.xaml?category=" + this.category + "&posid=" + t,
                    UriKind.Relative);

                NavigationService.Navigate(uri);
            }
        }
    }
}
