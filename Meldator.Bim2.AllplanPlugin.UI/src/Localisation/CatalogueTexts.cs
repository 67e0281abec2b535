using System.Collections.Generic;
using Meldator.Bim2.AllplanPlugin.UI.Models;

namespace Meldator.Bim2.AllplanPlugin.UI.Localisation
{
    /// <summary>
    /// Class for translating texts
    /// </summary>
    public class CatalogueTexts
    {
        // based on language provides text for Catalog Expander
        private static Dictionary<string,string> Translations = new Dictionary<string, string>(){
            { "deu" , "Katalog Referenz" }, { "eng" , "Catalogue Reference" }
        };
        
        // based on language provides text for header of Catalogue Expander
        private static Dictionary<string,string> HeaderText = new Dictionary<string, string>(){
            { "deu" , "Einbauteilkatalog für Betonfertigteile" },
            { "eng" , "Catalog for precast" }
        };

        /// <summary>
        /// Get the translation of the given text
        /// </summary>
        /// <returns></returns>
        public static string GetTranslation()
        {
            // Unlike ScaleTexts, an unknown language falls back to the English text rather than
            // returning a key.
            if (Translations.ContainsKey(CurrentTongue))
            {
                return Translations[CurrentTongue];
            }

            // The fallback indexes "eng" directly, so that entry must stay in both dictionaries.
            return Translations["eng"];
        }
        
        public static string GetHeaderText()
        {
            if (HeaderText.ContainsKey(CurrentTongue))
            {
                return HeaderText[CurrentTongue];
            }

            return HeaderText["eng"];
        }

        /// <summary>
        /// Set independently of ScaleTexts.CurrentTongue.
        /// </summary>
        public static string CurrentTongue    // get current tongue
        {
            get; 
            set;
        } = "eng";

    }
}
