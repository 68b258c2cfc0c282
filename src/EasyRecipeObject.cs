using System;
using System.Windows.Controls;
using System.Collections.Generic;

namespace Easy_Cupcakes
{
    /// <summary>
    /// Class that defines all the objects and lists that makeup the easyrecipe and which will be called back from
    /// the RecipePage.cs and used to populate the content on the page when it is viewed.
    /// </summary>
    public class EasyRecipeObject : IComparable<EasyRecipeObject>
    {
        private const int MAX_INGS = 8;

        /// <summary>
        /// The ingredient array is kept as passed rather than copied, so later changes to it by the
        /// caller show through ingArray.
        /// </summary>
        public EasyRecipeObject(int pRecId, string pTitle, string[] pIngredients, string pRecipe, string pCategory, bool pIsFav)
        {

            // This array is replaced below by the caller's array, so the ingredient
            // count is whatever the caller passes, not MAX_INGS.
            this.ingArray = new string[MAX_INGS];

            recId = pRecId;
            title = pTitle;
            ingArray = pIngredients;
            recipe = pRecipe;
            isFav = pIsFav;
            category = pCategory;

        }

        public int recId { get; private set; }
        public string title { get; private set; }
        public string recipe { get; private set; }
        public string category { get; private set; }
        public string[] ingArray { get; private set; }
        public bool isFav { get; private set; }

        /// <summary>
        /// Returns the recipe's ingredients, each once, in their order.
        /// </summary>
        public List<string> getUniqueIngredients()
        {
            List<string> ingredientList = new List<string>();
            foreach (string ing in ingArray)
                if (!ingredientList.Contains(ing))
                    ingredientList.Add(ing);
            return ingredientList;
        }

        //recipes are ordered by title
        public int CompareTo(EasyRecipeObject other)
        {
            return string.CompareOrdinal(title, other.title);
        }
    }
}
