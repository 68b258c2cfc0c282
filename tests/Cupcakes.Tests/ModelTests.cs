using System.IO.IsolatedStorage;
using Easy_Cupcakes;
using Xunit;

namespace Cupcakes.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ACategoryGivesItsTitlesAndAStoredTrueMakesAFavourite()
        {
            Start.Phone();
            IsolatedStorageSettings.ApplicationSettings.Add("Holly", "True");
            var model = new RecipeObM();

            Assert.Equal(new[] { "Ginger", "Holly", "Hot Coco", "Santa", "Snowman" }, model.getTitlesForCategory("xmas"));
            Assert.Equal(new[] { "Holly" }, model.getTitlesForCategory("favorite"));
        }
    }
}
