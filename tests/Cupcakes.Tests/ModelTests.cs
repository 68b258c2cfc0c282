/*
 * Checks the recipe model from outside: each test starts a phone with cleared settings, stores
 * favourite flags as strings where needed, then compares the titles, order and ingredients the
 * model returns.
 */
using System.IO.IsolatedStorage;
using System.Linq;
using Easy_Cupcakes;
using Xunit;

namespace Cupcakes.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ACategoryGivesItsTitlesAndOnlyAStoredTrueMakesAFavourite()
        {
            Start.Phone();
            // Only the exact string "True" makes a favourite; the lowercase "true" stored for
            // Santa keeps it out of the favorite category.
            IsolatedStorageSettings.ApplicationSettings.Add("Holly", "True");
            IsolatedStorageSettings.ApplicationSettings.Add("Santa", "true");
            var model = new RecipeObM();

            Assert.Equal(new[] { "Ginger", "Holly", "Hot Coco", "Santa", "Snowman" }, model.getTitlesForCategory("xmas"));
            Assert.Equal(new[] { "Holly" }, model.getTitlesForCategory("favorite"));
        }

        [Fact]
        public void AllRecipesComeSortedByTitle()
        {
            Start.Phone();
            var titles = new RecipeObM().getAllRecipes().Select(r => r.title).ToList();

            Assert.Equal(24, titles.Count);
            // Ordinal comparison sorts by character code, so uppercase titles come before
            // lowercase ones.
            Assert.Equal(titles.OrderBy(t => t, System.StringComparer.Ordinal), titles);
            Assert.Equal("Banana Cupcakes", titles[0]);
        }

        [Fact]
        public void UniqueIngredientsAreTheRecipesIngredientsEachOnceInOrder()
        {
            // The repeated sugar line should appear once, at its first position.
            var recipe = new EasyRecipeObject(0, "Twice", new[] { "1 Cup - Sugar", "2 - Eggs", "1 Cup - Sugar" }, "Mix.", "normal", false);

            Assert.Equal(new[] { "1 Cup - Sugar", "2 - Eggs" }, recipe.getUniqueIngredients());
        }
    }
}
