using System;
using System.Collections.Generic;

namespace Easy_Cupcakes
{
    //base class for all the recipe object managers
    public class EasyRecipeObM
    {
        protected List<EasyRecipeObject> recipes = new List<EasyRecipeObject>();

        //constructor
        public EasyRecipeObM()
        {
            // The virtual createList runs from the base constructor. A derived override therefore
            // runs before the derived constructor body, and must not rely on state that body sets.
            createList();
        }

        //starts with an empty list; derived managers fill in their recipes
        protected virtual void createList()
        {
            recipes = new List<EasyRecipeObject>();
        }

        //return a list of recipes matching the titles given
        public List<EasyRecipeObject> getRecipesForTitles(List<string> titles)
        {
            List<EasyRecipeObject> returnL = new List<EasyRecipeObject>();
            // The result keeps the order of recipes, not of titles. A title given twice adds its
            // recipe twice, and titles with no match are skipped.
            foreach (EasyRecipeObject r in recipes)
            {
                foreach (string t in titles)
                {
                    if (t == r.title)
                    {
                        returnL.Add(r);
                    }
                }
            }
            return returnL;
        }

        //returns all recipes. sorted
        public List<EasyRecipeObject> getAllRecipes()
        {
            // This sorts the manager's own list in place and returns that list itself. The default
            // comparer needs EasyRecipeObject to be comparable.
            recipes.Sort();
            return recipes;
        }

        //return a list of titles given a category
        public List<string> getTitlesForCategory(string category)
        {
            List<string> returnL = new List<string>();

            // "favorite" is matched against isFav, not against any recipe's category field.
            if (category == "favorite")
            {
                returnL = getFavTitles();
            }
            else
            {
                foreach (EasyRecipeObject r in recipes)
                {
                    if (r.category == category)
                    {
                        returnL.Add(r.title);
                    }
                }
            }
            return returnL;
        }

        //returns all the favorites
        public List<string> getFavTitles()
        {
            List<string> returnL = new List<string>();
            foreach (EasyRecipeObject r in recipes)
            {
                if (r.isFav)
                {

                    returnL.Add(r.title);
                }
            }
            return returnL;
        }
    }
}
