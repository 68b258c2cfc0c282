/*
 * Drives the app end to end: each test gets a Device from Start.Phone(), sends it the commands a
 * user would give (tap, select, bar, back) and checks the text that Do returns. That text is any
 * message first, then the screen, which opens with the page's class name between "==" marks, shows
 * list items as "N. text" and ends with the application bar. Favourites tests also read
 * IsolatedStorageSettings.ApplicationSettings, the store of the app running at that moment.
 */
using System.IO.IsolatedStorage;
using Phone;
using Xunit;

namespace Cupcakes.Tests
{
    // Each job of the app, run in the stand-in phone as a user taps it, checked on the screen.
    public class JobTests
    {
        [Fact]
        public void TheAppStartsOnTheMainMenu()
        {
            string screen = Start.Phone().Screen();

            // StartsWith lets any later lines, such as application bar buttons, pass unchecked.
            Assert.StartsWith("== MainPage ==\nEASY CUPCAKES\n[button1] Cupcakes\n[button2] Seasonal\n[button3] Favorites\n", screen);
        }

        [Fact]
        public void CupcakesListsTheEverydayRecipes()
        {
            string screen = Start.Phone().Do("tap button1");

            Assert.StartsWith("== Page1 ==\nCupcakes\n0. Banana Cupcakes\n1. Chocolate Chip Cupcakes\n", screen);
            Assert.EndsWith("14. Simple Vanilla\n", screen);
        }

        [Fact]
        public void SeasonalListsChristmasAndValentinesRecipesOnTheirBackgrounds()
        {
            Device phone = Start.Phone();
            Assert.StartsWith("== SeasonalMenuPage ==", phone.Do("tap button2"));

            // The panel's ImageBrush background shows as its file name before the texts; Equal
            // also proves there are no bar buttons and no message.
            Assert.Equal("== Page1 ==\nbackground: holly_cupcake.jpg\nChristmas\n0. Ginger\n1. Holly\n2. Hot Coco\n3. Santa\n4. Snowman\n",
                phone.Do("tap button1"));
            // Back shows the SeasonalMenuPage instance kept on the back stack, so button2 is
            // tapped on that same menu.
            phone.Do("back");
            Assert.Equal("== Page1 ==\nbackground: vcupakes.jpg\nValentines\n0. Love Note\n1. Pink Cupcakes\n2. Sweetheart\n3. Velvet Heart\n",
                phone.Do("tap button2"));
        }

        [Fact]
        public void PickingARecipeShowsItsTitleIngredientsAndStepsOnItsCategorysBackground()
        {
            Device phone = Start.Phone();
            phone.Do("tap button1");
            string screen = phone.Do("select listBox2 1");

            Assert.StartsWith("== RecipePage ==\nChocolate Chip Cupcakes\n1 Cup - Self Raising Flour\n3/4 Cup - Sugar\n3 - Eggs\n", screen);
            Assert.Contains("1/2 Cup - Chocolate Chips\nLine cupcake tins with paper liners.\n\nCrack the eggs", screen);

            phone.Do("back");
            phone.Do("back");
            phone.Do("tap button2");
            phone.Do("tap button1");
            // The recipe page has its own background, xmas_cupcake.jpg, not the list's
            // holly_cupcake.jpg.
            Assert.StartsWith("== RecipePage ==\nbackground: xmas_cupcake.jpg\nHolly\n", phone.Do("select listBox2 1"));
            phone.Do("back");
            phone.Do("back");
            phone.Do("tap button2");
            Assert.StartsWith("== RecipePage ==\nbackground: vcupcake2.jpg\nLove Note\n", phone.Do("select listBox2 0"));
        }

        [Fact]
        public void PrevAndNextStepThroughTheListAndStopAtItsEnds()
        {
            Device phone = Start.Phone();
            phone.Do("tap button2");
            phone.Do("tap button2");
            string first = phone.Do("select listBox2 0");
            Assert.Contains("bar: Prev appbar_back.png (disabled)\n", first);
            // At item 0 Prev is disabled, so Device.Bar answers "Prev is disabled" without raising
            // Click, and the screen stays equal to first.
            Assert.Equal("Prev is disabled\n" + first, phone.Do("bar Prev"));

            string second = phone.Do("bar Next");
            Assert.StartsWith("== RecipePage ==\nbackground: vcupcake2.jpg\nPink Cupcakes\n", second);
            Assert.Contains("bar: Prev appbar_back.png\n", second);
            phone.Do("bar Next");
            // The Valentines list holds four items, so two Next from item 1 reach item 3, Velvet
            // Heart, where Next turns disabled.
            string last = phone.Do("bar Next");
            Assert.Contains("\nVelvet Heart\n", last);
            Assert.EndsWith("bar: Next appbar_next.png (disabled)\n", last);
            Assert.Contains("\nSweetheart\n", phone.Do("bar Prev"));
        }

        [Fact]
        public void FavsFlipsTheStoredFlagAndItsIconAndTheFlagOutlastsARestart()
        {
            Device phone = Start.Phone();
            phone.Do("tap button1");
            phone.Do("select listBox2 0");

            Assert.Contains("bar: Favs appbar_favs_removefrom.png\n", phone.Do("bar Favs"));
            // The flag is the string "True", not a bool: Equal compares the stored object with a
            // string.
            Assert.Equal("True", IsolatedStorageSettings.ApplicationSettings["Banana Cupcakes"]);
            Assert.Contains("bar: Favs appbar_favs_addto.png\n", phone.Do("bar Favs"));
            Assert.Equal("False", IsolatedStorageSettings.ApplicationSettings["Banana Cupcakes"]);
            // A third Favs leaves the flag True; Close raises Closing and saves the settings, so
            // the new Device's app reads them back from file.
            phone.Do("bar Favs");
            phone.Close();

            Assert.Equal("== Page1 ==\nFavorites\n0. Banana Cupcakes\n", Device.Start().Do("tap button3"));
        }

        [Fact]
        public void FavoritesListsTheMarkedRecipesAndFollowsThemAfterBack()
        {
            Device phone = Start.Phone();
            Assert.Equal("== Page1 ==\nFavorites\n", phone.Do("tap button3"));
            phone.Do("back");
            phone.Do("tap button1");
            phone.Do("select listBox2 2");
            phone.Do("bar Favs");
            phone.Do("back");
            phone.Do("back");

            Assert.Equal("== Page1 ==\nFavorites\n0. Chocolate and Raisin\n", phone.Do("tap button3"));
            phone.Do("select listBox2 0");
            phone.Do("bar Favs");
            // Back returns to the same Page1 instance and calls its OnNavigatedTo, and the
            // unmarked recipe is already gone from its list.
            Assert.Equal("== Page1 ==\nFavorites\n", phone.Do("back"));
        }

        [Fact]
        public void TheTitleLeadsToExtrasWhoseLinkLeadsToComingSoonAndBack()
        {
            Device phone = Start.Phone();

            // ApplicationTitle is a TextBlock, so the tap raises its MouseLeftButtonUp, which
            // opens ExtrasPage.
            Assert.Equal("== ExtrasPage ==\nextras\n[ComingSoonLink] Coming soon\n", phone.Do("tap ApplicationTitle"));
            Assert.Equal("== ComingSoonPage ==\nEASY CUPCAKES\nMore recipes are coming soon.\n", phone.Do("tap ComingSoonLink"));
            Assert.StartsWith("== ExtrasPage ==\n", phone.Do("tap ApplicationTitle"));
        }

        [Fact]
        public void FavsOnAFlagNeitherTrueNorFalseStoresFalse()
        {
            Device phone = Start.Phone();
            // A value neither "True" nor "False" is put in before the recipe opens; Favs then
            // stores "False".
            IsolatedStorageSettings.ApplicationSettings.Add("Banana Cupcakes", "maybe");
            phone.Do("tap button1");
            phone.Do("select listBox2 0");
            phone.Do("bar Favs");

            Assert.Equal("False", IsolatedStorageSettings.ApplicationSettings["Banana Cupcakes"]);
        }
    }
}
