/*
 * Translates the scale-related UI labels by looking up a language code, then a label key, in a
 * nested table. A key found for the current language returns its text, and anything missing comes
 * back unchanged. ScaleView reads its expander title from here using the key "ExpanderName".
 */
using System.Collections.Generic;
using Meldator.Bim2.AllplanPlugin.UI.Models;

namespace Meldator.Bim2.AllplanPlugin.UI.Localisation
{
    /// <summary>
    /// Class for translating texts
    /// </summary>
    public class ScaleTexts
    {
        /// <summary>
        /// Outer key is a language code ("deu" or "eng") and inner key is the untranslated label.
        /// Both languages hold the same five keys.
        /// </summary>
        private static Dictionary<string,Dictionary<string,string>> Translations = new Dictionary<string, Dictionary<string, string>>(){
            { "deu" , new Dictionary<string, string>() {
                { "Highest", "Höchste" },
                { "High", "Hoch" },
                { "Middle", "Mittel" },
                { "Low", "Niedrig"},
                { "ExpanderName", "Detaillierungsgrad bei Massstab"}
            } },
            { "eng" , new Dictionary<string, string>() {
                { "Highest", "Highest" },
                { "High", "High" },
                { "Middle", "Middle" },
                { "Low", "Low"},
                { "ExpanderName", "Level of detail at scale"}
            } }
        };

        /// <summary>
        /// Get the translation of the given text
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public static string GetTranslation(string description)
        {
            // Both lookups must succeed. For example, with "deu" and "High" the result is "Hoch".
            if (Translations.ContainsKey(CurrentTongue) && Translations[CurrentTongue].ContainsKey(description))
            {
                return Translations[CurrentTongue][description];
            }

            // Falls back to the key itself. So "fra" with "High" gives "High", and an unknown key
            // such as "Foo" gives "Foo" in any language.
            return description;
        }

        /// <summary>
        /// Defaults to German, unlike CatalogueTexts, which defaults to "eng".
        /// </summary>
        public static string CurrentTongue { get; set; } = "deu";
    }
}
