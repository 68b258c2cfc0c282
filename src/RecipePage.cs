/*
 * Shows one recipe at a time from a list chosen by the page's query string, and lets the user step
 * through that list and mark favourites. OnNavigatedTo reads category and posid, sets the
 * background, loads activeRecipes through obM and picks the starting index. The three application
 * bar handlers then move or keep curActiveRecipe and call setDisplayedRecipe, which fills in the
 * title, ingredients and method and updates the buttons. Favourite state is kept in
 * IsolatedStorageSettings.ApplicationSettings as the strings "True" or "False", keyed by recipe
 * title, and both the toggle handler and setDisplayedRecipe read that entry.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Navigation;
using System.IO.IsolatedStorage;

namespace Easy_Cupcakes
{
    public partial class RecipePage : PhoneApplicationPage
    {
        /// <summary>
        /// Stays "" when the query string has no category, and the background is then left
        /// unchanged.
        /// </summary>
        private string category = "";
        /// <summary>
        /// Compared with each loaded title to find the starting recipe; if no title matches, the
        /// first recipe is shown.
        /// </summary>
        private string posTitle = "none";

        #region class fields
        /// <summary>
        /// Index into activeRecipes of the recipe on screen; the Prev and Next handlers change it
        /// before calling setDisplayedRecipe, which reads it to enable or disable those buttons.
        /// </summary>
        private int curActiveRecipe;

        private RecipeObM obM;

        private List<EasyRecipeObject> activeRecipes;

        ApplicationBarIconButton appBar_nextButton;
        ApplicationBarIconButton appBar_prevButton;
        ApplicationBarIconButton appbar_favButton;
        #endregion

        /// <summary>
        /// Class that first initializes the arrays and list needed to hold the recipe objects and content. Designs and populates
        /// the application bar with the avaliable buttons to navigate the recipes.
        /// </summary>
        public RecipePage()
        {
            InitializeComponent();

            // Create data model.
            obM = new RecipeObM();
          
            #region appmenu setup
            // Buttons are added in the order Prev, Favs, Next, and this sets their order on the
            // bar.
            this.ApplicationBar = new ApplicationBar();
            this.appBar_prevButton = new ApplicationBarIconButton(new Uri("Resources/Images/Toolbar/appbar_back.png", UriKind.Relative));
            this.appBar_prevButton.Text = "Prev";
            this.ApplicationBar.Buttons.Add(appBar_prevButton);
            this.appBar_prevButton.Click += new EventHandler(appBar_prevButton_Click);

            this.appbar_favButton = new ApplicationBarIconButton(new Uri("Resources/Images/Toolbar/appbar_favs_addto.png", UriKind.Relative));
            this.appbar_favButton.Text = "Favs";
            this.ApplicationBar.Buttons.Add(appbar_favButton);
            this.appbar_favButton.Click += new EventHandler(appbar_favButton_Click);

            this.appBar_nextButton = new ApplicationBarIconButton(new Uri("Resources/Images/Toolbar/appbar_next.png", UriKind.Relative));
            this.appBar_nextButton.Text = "Next";
            this.ApplicationBar.Buttons.Add(appBar_nextButton);
            this.appBar_nextButton.Click += new EventHandler(appBar_nextButton_Click);
            #endregion

        }

        #region application bar button handlers
        // Handles the NextButton click event.
        private void appBar_nextButton_Click(object sender, EventArgs e)
        {
            // Cycle forward through list of recipes.

            setDisplayedRecipe(curActiveRecipe += 1);
        }

        //handler to add and remove recipe from the favourites section (isolated storage)
        private void appbar_favButton_Click(object sender, EventArgs e)
        {
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            // The cast expects every shown title to already have a string entry in the settings.
            string value = (string)settings[activeRecipes[curActiveRecipe].title];
            bool newValue = false;

            // "False" becomes a favourite and the icon changes to offer removal; "True" goes the
            // other way. Any other stored string leaves newValue false, so "False" is written and
            // the icon is not changed.
            if (value == "False")
            {
                newValue = true;
                this.appbar_favButton.IconUri = new Uri("Resources/Images/Toolbar/appbar_favs_removefrom.png", UriKind.Relative);
            }
            else if (value == "True")
            {
                newValue = false;
                this.appbar_favButton.IconUri = new Uri("Resources/Images/Toolbar/appbar_favs_addto.png", UriKind.Relative);
            }
            
            // bool.ToString gives "True" or "False", the same strings compared above; the redraw
            // that follows sets the icon again from the saved value.
            settings[activeRecipes[curActiveRecipe].title] = newValue.ToString();
            setDisplayedRecipe(curActiveRecipe);
        }

        void appBar_prevButton_Click(object sender, EventArgs e)
        {
            // setDisplayedRecipe disables Prev at index 0 and Next at the last index, so these
            // steps keep the index inside the list.
            setDisplayedRecipe(curActiveRecipe -= 1);
        }
        #endregion

        #region  page handlers
        /// <summary>
        /// Takes category of calling page and sets background accordingly. Call to DB to request a list of relevent
        /// recipes and converts them to object which are returned in a list and stored.
        /// Takes relevent position if view was called from listpage.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            if (this.NavigationContext.QueryString.ContainsKey("category"))
            {
                category = this.NavigationContext.QueryString["category"];

                // Only these two categories change the background image.
                if (category == "xmas")
                {
                    LayoutRoot.Background = new ImageBrush()
                    {
                        ImageSource = new ImageSourceConverter().ConvertFromString("Resources/Images/xmas_cupcake.jpg") as ImageSource
                    };
                    
                }
                else if (category == "valentine")
                {
                    LayoutRoot.Background = new ImageBrush()
                    {
                        ImageSource = new ImageSourceConverter().ConvertFromString("Resources/Images/vcupcake2.jpg") as ImageSource
                    };
                }
            }

            if (this.NavigationContext.QueryString.ContainsKey("posid"))
            {
                // posid carries a URL-encoded title, so it is decoded before it is compared with
                // the recipe titles.
                posTitle = HttpUtility.UrlDecode(this.NavigationContext.QueryString["posid"]);
            }

            activeRecipes = obM.getRecipesForTitles(obM.getTitlesForCategory(category));

            // With titles [A, B, C] and posTitle "B", i=0 sets the index to 0 and i=1 sets it to 1
            // and breaks; with no match, the index ends at 0.
            for (int i = 0; i < activeRecipes.Count; i++)
            {
                if (activeRecipes[i].title == posTitle)
                {
                    curActiveRecipe = i;
                    break;
                }
                else
                {
                    curActiveRecipe = 0;
                }
            }

            setDisplayedRecipe(curActiveRecipe);
        }

        /// <summary>
        /// newValue is the index to show; every caller passes curActiveRecipe, so the shown recipe
        /// and the button states refer to the same entry.
        /// </summary>
        private void setDisplayedRecipe(int newValue)
        {
            
            this.PageTitle.Text = activeRecipes[newValue].title;

            string[] tmpIngArray = activeRecipes[newValue].ingArray;
            // The string starts from the first ingredient, so each recipe needs at least one;
            // ["flour","sugar","eggs"] becomes "flour\nsugar\neggs".
            string ingStr = activeRecipes[newValue].ingArray[0];

            //build ingredients string for textblock
            for (int i = 1; i < tmpIngArray.Length; i++)
            {
                ingStr = ingStr + "\n" + tmpIngArray[i];
            }

            this.RecipeIngBox.Text = ingStr;

            // Scrolls back to the top so a newly shown recipe doesn't open at the previous
            // recipe's scroll offset.
            this.ScrollViewerBox.ScrollToVerticalOffset(0);
            
            this.RecipeInsBox.Text = activeRecipes[newValue].recipe;

            
            //Take current recipes title and return status of the setting in isolated storage
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;
            string value = (string)settings[activeRecipes[newValue].title];

            if (value == "False")
            {
                this.appbar_favButton.IconUri = new Uri("Resources/Images/Toolbar/appbar_favs_addto.png", UriKind.Relative);
            }
            else if (value == "True")
            {
                this.appbar_favButton.IconUri = new Uri("Resources/Images/Toolbar/appbar_favs_removefrom.png", UriKind.Relative);
            }
            

            // Prev is disabled on the first recipe and Next on the last, so neither handler can
            // move the index outside 0 to Count-1.
            if (curActiveRecipe == 0)
            {
                this.appBar_prevButton.IsEnabled = false;
            }
            else
            {
                this.appBar_prevButton.IsEnabled = true;
            }

            if (curActiveRecipe == (activeRecipes.Count - 1))
            {
                this.appBar_nextButton.IsEnabled = false;
            }
            else
            {
                this.appBar_nextButton.IsEnabled = true;
            }

        }
        #endregion
  }
}
