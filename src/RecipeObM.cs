/*
 * Builds the app's fixed cupcake list. The createList override first runs the base version, then
 * appends 24 hard-coded recipes. Each recipe gets an id, a name, ingredient strings, step text, a
 * category string and a favourite flag. Before each recipe is built, its name is looked up in the
 * application's IsolatedStorageSettings: a missing name is added with the text "False", and a name
 * already there is read back, so the flag carries over between runs. A running counter hands out
 * ids in block order, so ids 0 to 14 are "normal", 15 to 19 "xmas" and 20 to 23 "valentine".
 */
using System;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Resources;
using System.IO.IsolatedStorage;

namespace Easy_Cupcakes
{
    /// <summary>
    /// Builds the fixed recipe catalogue and pairs each recipe with a favourite flag kept in the
    /// application's IsolatedStorage settings. Each recipe's display name doubles as its settings
    /// key, so the name string and the stored state are tied together.
    /// </summary>
    public class RecipeObM : EasyRecipeObM
    {
        /// <summary>
        /// Does no work of its own. Nothing in this class calls createList, so the list is filled
        /// only when some other code calls it.
        /// </summary>
        public RecipeObM()
        {

        }

        /// <summary>
        /// Each call reads every flag from settings afresh, so a flag changed in storage between
        /// calls shows up in the entries built by the next call. Settings are written only for
        /// names not yet stored, and this method never calls Save on them. The 24 blocks below
        /// share one pattern: set name, check or seed the key, read the text, turn it into a bool,
        /// append the recipe, bump the id.
        /// </summary>
        protected override void createList()
        {
            // The base version runs before any recipe is appended here. Ids below come from the
            // local counter, so they start at 0 no matter what the base method does.
            base.createList();

            // Running id, moved on by one after every Add. Ids follow block order, so moving a
            // block changes the ids of that recipe and of every recipe it passes. The name, and
            // with it the favourite flag, stays with the recipe.
            int i = 0;
            // The flag is stored as the text "True" or "False" rather than a bool. Only the exact,
            // case-sensitive string "True" counts as a favourite.
            string completed = "False";
            // Reassigned at the top of every block before any settings call. That way Contains,
            // Add, the indexer and the constructor within one block all use the same string.
            string name = "";
            // Not set here. Every block assigns it in both arms of its if/else before the
            // constructor reads it, which satisfies C# definite assignment.
            bool isFav;
            // ApplicationSettings is one dictionary for the whole application. All 24 recipe keys
            // sit in it beside any other keys the app stores, so any other use of one of these
            // names as a key would share the same value.
            IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;

            // This string is both the title shown for the recipe and its settings key. Changing
            // the text later starts the recipe over as not a favourite and leaves the old key in storage.
            name = "Banana Cupcakes";
            // Contains guards Add, which would otherwise throw for a key that already exists. It
            // also means the "not a favourite" default is written only the first time a recipe is
            // seen.
            if (!settings.Contains(name))
            {
                // New recipes start as not favourites, matching the default that is used for this run.
                settings.Add(name, "False");
                // Needed because completed still holds whatever the previous block left in it.
                // Without this line, a recipe seen for the first time could take on the flag of
                // the recipe before it. For this first block the earlier value is the initial
                // "False".
                completed = "False";
            }
            else
            {
                // The as-cast gives null if the stored value is not a string. A null or any text
                // other than "True" falls through to not a favourite below.
                completed = settings [name] as string;
            }
            // Turns the stored text into the bool the recipe object takes. "True" gives true.
            // "False", "true", "TRUE", a null from the as-cast, or any other text all give false.
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Arguments in order: id (0 here), name, ingredient lines mostly in "quantity - item"
            // form, one string of steps separated by blank lines ("\n\n"), category "normal", and
            // the flag just worked out. The last step has no trailing blank line.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"3 - Bananas", "2 Cups - Flour", "1 Cup - Sugar", "1/2 Cup - Milk", 
                                            "1/2 Cup - Brown Sugar", "2 Teaspoons - Baking Poweder"
                                            },
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Mash the bananas in a mixing bowl with a fork.\n\n" +
                                            "Then add the flour, sugar, milk, brown sugar and baking powder.\n\n" +
                                            "Mix with beaters until it is smooth.\n\n" +
                                            "Bake at 350F for 18 minutes or until tops are browned", "normal", isFav));
            // Moves the id on to 1. Every block ends this way, so no two recipes built here share
            // an id.
            i++;

            // Each recipe name must be unique in this method. Two recipes sharing a name would
            // share one settings key, and so one favourite flag.
            name = "Chocolate Chip Cupcakes";
            // Same pattern as above. On a fresh store every block takes the Add branch, leaving 24
            // new "False" entries when the method ends. On later runs every block takes the read
            // branch and nothing is written.
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                // Resets the carried-over value, as in the first block, so this recipe cannot take
                // the previous recipe's flag.
                completed = "False";
            }
            else
            {
                // Reads whatever was last stored under this key. This method writes a key only
                // when it is missing, so a "True" set elsewhere is never reset to "False" here.
                completed = settings[name] as string;
            }
            // Plain ordinal comparison through string ==, with no trimming, so " True" with a
            // leading space also counts as not a favourite.
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Id 1, category "normal", six ingredient strings. The "+" operators join the steps
            // into a single string argument.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Sofented)",
                                                                   "1 Teaspoon - Vanilla Extract", "1/2 Cup - Chocolate Chips" }, 
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients, except chocolate chips, in a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Add the chocolate chips and mix well.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing."
                                            , "normal", isFav));
            // After this line i is 2, the id for the next block.
            i++;

            // Id 2, category "normal". The key looked up below is this exact text, with the same
            // case and spacing.
            name = "Chocolate and Raisin";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                // If the stored value is the boxed bool true rather than the string "True", the
                // as-cast gives null and this recipe loads as not a favourite.
                completed = settings[name] as string;
            }
            // The bool is computed fresh for each block, so nothing from the previous recipe's
            // isFav reaches this one.
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Six ingredient strings. Quantities here are given in ounces, and the strings are
            // kept exactly as written.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"4 oz - Self Raising Flour", "4 oz - Sugar", "4 oz - Butter", "2 - Eggs",
                                                                   "2 Tablespoons - Cocoa Powder", "1/2 Cup Raisins"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Mix the sugar and butter till light and fluffy.\n\n" +
                                            "Add the eggs and flour little by little, then mix in the raisins and cocoa.\n\n" +
                                            "Bake at 375F for 10-15 minutes until firm.\n\n" +
                                            "Top with your favorite frosting."
                                            , "normal", isFav));
            // i becomes 3.
            i++;

            // Id 3, category "normal".
            name = "Chocolate Fantasy";
            if (!settings.Contains(name))
            {
                // Seeds the key only on the first run that meets this name. A name added to the
                // list later is seeded the first time this method sees it, while existing keys
                // keep their values.
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Eight ingredient strings. Each array is as long as its initializer lists, with no
            // fixed count per recipe.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softend)",
                                                                 "1 Teaspoon - Vanilla Extract", "2 Tablespoons - Cocoa Poweder",
                                                                 "1/2 Cup - Chocolate Chips", "1 Can - Chocolate Icing"}, 
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except icing) in a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread the top of the cupcakes with chocolate icing."
                                            , "normal", isFav));
            // i becomes 4.
            i++;

            // Id 4, category "normal".
            name = "Coconut Cupcakes";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Seven ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                    "1 Teaspoon - Vanilla Extract", "1 Cup - Flaked Coconut(Plain or Toasted)",
                                                                    "1 Can - Vanilla Icing"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except coconut topping) into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread vanilla icing on top of cupcakes and sprinkle coconut topping on top."
                                            , "normal", isFav));
            // i becomes 5.
            i++;

            // Id 5, category "normal".
            name = "Drunk Cupcakes";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                // A value written under this key by other code as anything other than a string
                // reads back here as null and gives a false flag.
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Five ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Package - White Cake Mix(No pudding in mix)", "1 1/2 Cups - Champagne OR White Grape Juice",
                                                                   "3 - Egg Whites", "1/3 Cup - Vegetable Oil", "1 Tablespoon - Grated Orange Zest" },
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "In a large bowl, combine cake mix, champagne (or juice), egg whites, oil and zest.\n\n" +
                                            "Beat with an electric mixer for 2 minutes.\n\n" +
                                            "Bake at 350F for 18-20 minutes or until an inserted toothpick comes out clean.\n\n" +
                                            "Cool cupcakes in pan on cooling rack.\n\n" +
                                            "Remove cupcakes from pan, cool completely.\n\n" +
                                            "Add your favorite frosting."
                                            , "normal", isFav));
            // i becomes 6.
            i++;

            // Id 6, category "normal".
            name = "Fluffer Nutter";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;
            // Seven ingredient strings. Like most entries, the step text is built from separate
            // literals joined by "+".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                    "1 Teaspoon - Vanilla Extract", "1 Jar - Creamy Peanut Butter", 
                                                                    "1 Jar - Marshmallow Fluff OR Marshmallow Creme"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except peanut butter and marshmallow) into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes abd then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread the top of the cupcakes with peanut butter and then spread the marshmallow topping on top of the peanut butter."
                                            , "normal", isFav));
            // i becomes 7.
            i++;

            // Id 7, category "normal".
            name = "Fun Dirt and Worms";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Four ingredient strings, category "normal". The flag passed is whatever the check
            // just above produced for "Fun Dirt and Worms".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Box - Chocolate Cake Mix", "3 Cups - Cookie Crumbs", "1 Bag - Gummy Worms",
                                                                    "1 Can - Chocolate Frosting"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Prepare cake mix according to package directions.\n\n" +
                                            "Pour batter into cupcake pans and bake as directed on cake mix box.\n\n" +
                                            "Let cupcakes cool thoroughly before frosting.\n\n" +
                                            "Spread cupcakes lightly with chocolate icing.\n\n" +
                                            "Sprinkle cookie crumbs on top.\n\n" +
                                            "Cut gummy worms in half.\n\n" +
                                            "Put icing onto cut end of the worms and stick to the top of the cupcakes."
                                            , "normal", isFav));
            // i becomes 8.
            i++;

            // Id 8, category "normal".
            name = "Peanut Butter and Chocolate";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Seven ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                   "1 Teaspoon - Vanilla Extract", "2 Tablespoons - Cocoa Powder", 
                                                                   "1 Jar - Creamy Peanut Butter"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except peanut butter) into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Use creamy peanut butter to ice the cupcakes."
                                            , "normal", isFav));
            // i becomes 9.
            i++;

            // Id 9, category "normal".
            name = "Peanut Butter and Jelly";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Seven ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                   "1 Teapsoon - Vanilla Extract", "1 Jar - Creamy Peanut Butter", 
                                                                   "1 Jar - Strawberry Jam"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except peanut butter and jam) into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread one half of the top of the cupcake with peanut butter and the other half with strawberry jam."
                                            , "normal", isFav));
            // i becomes 10.
            i++;

            // Id 10, category "normal".
            name = "Pecan Cupcakes";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Five ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Pecans(Chopped)", "1/2 Cup - All Purpose Flour", "1 Cup - Packed Brown Sugar", 
                                                                    "2/3 Cup - Butter(Melted)", "2 - Eggs"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Place all the ingredients in a large bowl.\n\n" +
                                            "Mix well.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack"
                                            , "normal", isFav));
            // i becomes 11.
            i++;

            // Id 11, category "normal".
            name = "Pumpkin Cupcakes";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Only two ingredient strings, the shortest array in this method. Category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Box - Spice Cake Mix", "1 Can - Pumpkin"},
                                            "Line muffin tins with paper liners.\n\n" +
                                            "Place all the ingredients into a large bowl.\n\n" +
                                            "Mix well.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack."
                                            , "normal", isFav));
            // i becomes 12.
            i++;

            // Id 12, category "normal".
            name = "Red Velvet";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Eight ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"2 1/2 Cups - Flour", "1/2 Cup - Cocoa Powder", "1 Teaspoon - Salt", 
                                                                   "1 Cup - Butter(Softened)", "2 Cups - Sugar", "4 - Eggs", "1 Cup - Sour Cream", "1/2 Cup - Milk Red Food Coloring"}, 
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Mix dry ingredients and set aside.\n\n" +
                                            "Beat butter and sugar in a large bowl with electric mixer on medium speed for 5 minutes or until light and fluffy.\n\n" +
                                            "Beat in eggs, one at a time.\n\n" +
                                            "Mix in sour cream, milk, food color and vanilla.\n\n" +
                                            "Gradually beat in flour mixtur on low speed until blended.\n\n" +
                                            "Bake for 20-25 minutes at 350F."
                                            , "normal", isFav));
            // i becomes 13.
            i++;

            // The key is used exactly as written. Any change to this text detaches the recipe from
            // its saved favourite flag.
            name = "Simple Chcoolate";
            // Id 13, category "normal". The check uses the name string exactly as assigned above.
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Six ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Rasing Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                  "1 Teaspoon - Vanilla Extract", "2 Tablespoons - Cocoa Powder"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing."
                                            , "normal", isFav));
            // i becomes 14.
            i++;

            // Id 14, the last "normal" recipe. Ids 0 to 14 make fifteen "normal" entries.
            name = "Simple Vanilla";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Five ingredient strings, category "normal".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Rasing Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                  "1 Teaspoon - Vanilla Extract"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes, then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing."
                                            , "normal", isFav));
            // i becomes 15, the first id passed with category "xmas".
            i++;

            // Id 15, first of five "xmas" recipes (ids 15 to 19). The category comes only from the
            // string passed to the constructor, not from position, so moving this block keeps it
            // "xmas".
            name = "Ginger";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Seven ingredient strings, category "xmas". Here the steps begin with preheating the
            // oven.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"2 Cup - Self Raising Flour", "1 Cup - Sugar", "4 - Eggs", "1 Cup - Butter(Softened)",
                                                                   "1 Teaspoon - Vanilla Extract", "2 Teaspoons - Ground Ginger",
                                                                   "1/2 Cup - Raisins"},
                                            "Preheat oven to 350F.\n\n" +
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Combine all of the cupcake ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until smooth and pale.\n\n" +
                                            "Fold the raisins into the creamed batter.\n\n" +
                                            "Spoon the batter into the cups and bake for 20 minutes.\n\n" +
                                            "Allow to cool for a few minutes, then transfer to a wire rack to cool."
                                            , "xmas", isFav));
            // i becomes 16.
            i++;

            // Id 16, category "xmas".
            name = "Holly";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // C# allows the trailing comma after the last ingredient and it adds no element, so
            // this array has six entries.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                    "1 Teasppon - Vanilla Extract", "1 Bag - M&M Candies",},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all of the ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Decorate with M&M's using green ones to form a wreath and red ones as bow accents."
                                            , "xmas", isFav));
            // i becomes 17.
            i++;

            // Id 17, category "xmas". The key is this text exactly as written.
            name = "Hot Coco";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Eight ingredient strings, category "xmas".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                   "1 Teaspoon - Vanilla Extract", "2 Tablespoons - Cocoa Powder", "1 Jar - Marshmallow Fluff",
                                                                   "8 oz - Cool Whip"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all of the ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake fr 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Mix the marshmallow fluff and cool whip, beat until fluffy.\n\n" +
                                            "Fill a decorator bag with a giant round tip. Pipe on frosting, add red sprinkles and a peppermint stick if you're feeling frisky!"
                                            , "xmas", isFav));
            // i becomes 18.
            i++;

            // Id 18, category "xmas".
            name = "Santa";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Seven ingredient strings, category "xmas".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                  "1 Teaspoon - Vanilla Extract", "1 Can - Vanilla Icing", "1 lb - Fresh Strawberries"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all of the ingredients into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes, then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread vanilla icing on top of cupcakes and place a strawberry on each cupcake, make sure the strawberry is upside down so that it looks like Santa's hat.\n\n" +
                                            "Place a small ball of icing on the tip of the strawberry to finish it off."
                                            , "xmas", isFav));
            // i becomes 19.
            i++;

            // Id 19, the last "xmas" recipe.
            name = "Snowman";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // The trailing comma again adds no element, so this array holds eight ingredient
            // strings. Category "xmas".
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 - Eggs", "3/4 Cup - Butter(Softened)",
                                                                    "1 Teaspoon - Vanilla Extract", "1 Cup - Flaked Coconut(plain or toasted)", 
                                                                    "1 Can - Vanilla Icing", "1 Bag - M&M Candies",},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients (except coconut topping) into a large bowl.\n\n" +
                                            "Beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18-20 minutes at 350F, until risen and firm to touch. Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Spread vanilla icing on top of cupcakes and sprinkle coconut topping on top.\n\n" +
                                            "Use the M&M candies to make a snowman face. The orange ones work great to use for the nose, looks like a carrot!"
                                            , "xmas", isFav));
            // i becomes 20, the first id passed with category "valentine".
            i++;

            // Id 20, first of four "valentine" recipes (ids 20 to 23).
            name = "Love Note";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Category "valentine". With 24 recipes in all, ids here run up to 23 for the last
            // entry.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 Eggs",
                                                                   "3/4 Cup - Butter(Softened)", "1 Teaspoon - Vanilla Extract",
                                                                   "2 Tablespoons Cocoa Powder", "1 Can - Chocolate Icing",
                                                                   "2 Oz - White Chocolate(Melted)"},
                                            "Line cupcake tins with paper liners\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients into a large bowl and beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            " Bake for 18-20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Cover the cupcakes with the chocolate icing.\n\n" +
                                            "Fit a pastry bag with the smallest plain round tip then fill bag with melted white chocolate, and use it to write messages on the cupcakes."
                                            , "valentine", isFav));
            i++;

            // Id 21, category "valentine".
            name = "Pink Cupcakes";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Some entries here have no quantity or dash, such as "Red Food Coloring". Nothing in
            // this method requires the "quantity - item" form.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Raising Flour", "3/4 Cup - Sugar", "3 Eggs", "3/4 Cup - Butter(Softened)",
                                                                   "1 Teaspoon - Vanilla Extract", "Red Food Coloring", "Red Sprinkles",
                                                                   "Vanilla Icing"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            "Place all the ingredients into a large bowl and beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Add just a very small amount of food coloring to the batter, enough to turn the batter pink.\n\n" +
                                            "Bake for 18 – 20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" + 
                                            "Cover the cupcakes with vanilla icing and sprinkle the red sprinkles on top."
                                            , "valentine", isFav));
            // i becomes 22.
            i++;

            // Id 22, category "valentine".
            name = "Sweetheart";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Seven ingredient strings, category "valentine". One step literal begins with a
            // space, and it is passed unchanged.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"1 Cup - Self Rasing Flour", "3/4 Cup - Sugar", "3 Eggs", "3/4 Cup - Butter(Softened)",
                                                                   "1 Teaspoon - Vanilla Extract", "1 Can - Vanilla Icing", "1 Pound - Strawberries"},
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Crack the eggs into a cup and beat lightly with a fork.\n\n" +
                                            " Place all the ingredients into a large bowl and beat with an electric mixer for 2 minutes, until light and creamy.\n\n" +
                                            "Bake for 18 – 20 minutes at 350F, until risen and firm to touch.\n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Cover the cupcakes with the icing.\n\n" +
                                            "Then slice the strawberries in half and lay 2 pieces on top of each cupcake to make a heart shape."
                                            , "valentine", isFav));
            // i becomes 23.
            i++;

            // Id 23, the last block. Like every block before it, the flag is read or seeded before
            // the recipe is built, so the settings key exists by the time the constructor runs.
            name = "Velvet Heart";
            if (!settings.Contains(name))
            {
                settings.Add(name, "False");
                completed = "False";
            }
            else
            {
                completed = settings[name] as string;
            }
            if (completed == "True")
                isFav = true;
            else
                isFav = false;

            // Last recipe in the list. Its id is 23 when all blocks above are present.
            recipes.Add(new EasyRecipeObject(i, name, new string[]{"2 1/2 Cups - Flour", "1/2 Cup - Unsweetened Cocoa Powder", "1 Teaspoon - Baking Soda",
                                                                   "1/2 Teaspoon - Salt", "1 Cup - Butter(Softened)", "2 Cups - Sugar", "4 Eggs",
                                                                   "1 Cup - Sour Cream", "1/2 Cup - Milk", "Red Food Coloring", "Vanilla Icing", "Heart Candies"}, 
                                            "Line cupcake tins with paper liners.\n\n" +
                                            "Mix dry ingredients. Set aside.\n\n" +
                                            "Beat butter and sugar in a large bowl with electric mixer on medium speed for 5 minutes or until light and fluffy.\n\n" +
                                            "Beat in eggs, one at a time.\n\n" +
                                            "Mix in sour cream, milk, food color and vanilla.\n\n" +
                                            "Gradually beat in flour mixture on low speed until blended. Bake for 20 – 25 minutes at 350F, until risen and firm to touch. \n\n" +
                                            "Allow to cool for a few minutes and then transfer to a wire rack.\n\n" +
                                            "Allow to cool fully before icing.\n\n" +
                                            "Cover them with the vanilla icing and place multiple heart candies on top of the cupcake."
                                            , "valentine", isFav));
            // The final increment leaves i equal to the number of recipes added here, 24, and
            // nothing reads it afterwards.
            i++;

        }
    }
}
