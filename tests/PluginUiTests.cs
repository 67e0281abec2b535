/*
 * Covers the Allplan plug-in UI. An AllplanConfig written with ToString must read back intact
 * through Newtonsoft.Json. The string-backed properties of AllplanViewConfiguration must treat a
 * null string differently from the JSON text "null". The localisation classes must fall back in
 * their own ways when a tongue or key has no text, and NotifyAll must also raise PropertyChanged
 * on nested Notifiable members.
 */
using System.Collections.Generic;
using System.Linq;
using Meldator.Bim2.AllplanPlugin.UI;
using Meldator.Bim2.AllplanPlugin.UI.Localisation;
using Meldator.Bim2.AllplanPlugin.UI.Models;
using Meldator.Bim2.AllplanPlugin.UI.Utils;
using Meldator.Bim2.Common.CadLink;
using Newtonsoft.Json;
using ProEng.Common.Allplan.Styling;
using Xunit;

namespace Meldator.Tests
{
    public class ViewConfigurationTests
    {
        [Fact]
        public void GenerateJsonLoadsBackWhole()
        {
            // As OnGenerateEvent writes it.
            var sent = new AllplanConfig
            {
                AllplanViewConfiguration = new AllplanViewConfiguration
                {
                    LODLevels = new List<ScaleModel> { new ScaleModel(ScaleType.High, 25), new ScaleModel(ScaleType.Low, 500) },
                    Styles = new Dictionary<string, Style> { ["steel"] = new Style { Layer = "STEEL", Pen = 3, Texture = "rust.png" } },
                    PrecastCatalogueSelection = "CatA",
                },
                PluginConfiguration = new ViewConfiguration { ProductData = "{\"product\":\"anchor\"}" }
            }.ToString();

            // As LoadProduct reads it.
            var loaded = JsonConvert.DeserializeObject<AllplanConfig>(sent);

            var view = loaded.AllplanViewConfiguration;
            // Both the order of the LOD levels and their values must survive the round trip: High
            // 25 and then Low 500.
            Assert.Equal(new[] { ScaleType.High, ScaleType.Low }, view.LODLevels.Select(l => l.Type).ToArray());
            Assert.Equal(new[] { 25, 500 }, view.LODLevels.Select(l => l.Value));
            var steel = view.Styles["steel"];
            Assert.Equal("STEEL", steel.Layer);
            Assert.Equal(3, steel.Pen);
            Assert.Equal("rust.png", steel.Texture);
            Assert.Equal("CatA", view.PrecastCatalogueSelection);
            // ProductData is itself JSON text and must come back as the same string, not as a
            // parsed object.
            Assert.Equal("{\"product\":\"anchor\"}", loaded.PluginConfiguration.ProductData);
        }

        [Fact]
        public void NestedStringsKeepOnNullAndClearOnNullText()
        {
            var configuration = new AllplanViewConfiguration
            {
                Styles = new Dictionary<string, Style> { ["common"] = new Style() },
                LODLevels = new List<ScaleModel> { new ScaleModel(ScaleType.Mid, 50) },
                AllPrecastCatalogueSelections = new Dictionary<string, string> { ["Anchors"] = "CatA" }
            };

            // Assigning null to a string property leaves the collection behind it untouched.
            configuration.StylesStr = null;
            configuration.LODLevelString = null;
            configuration.AllPrecastCatalogueSelectionsStr = null;
            Assert.True(configuration.Styles.ContainsKey("common"));
            Assert.Equal(50, Assert.Single(configuration.LODLevels).Value);
            Assert.Equal("CatA", configuration.AllPrecastCatalogueSelections["Anchors"]);

            // The JSON text "null" sets each collection to null, and StylesStr then reads back as
            // "null".
            configuration.StylesStr = "null";
            configuration.LODLevelString = "null";
            configuration.AllPrecastCatalogueSelectionsStr = "null";
            Assert.Null(configuration.Styles);
            Assert.Null(configuration.LODLevels);
            Assert.Null(configuration.AllPrecastCatalogueSelections);
            Assert.Equal("null", configuration.StylesStr);
        }
    }

    public class LocalisationTests
    {
        [Fact]
        public void TextsFallBackPerClass()
        {
            // CurrentTongue is static, so it is restored in finally to keep other tests from
            // seeing "fra" after an assertion fails.
            var tongue = ScaleTexts.CurrentTongue;
            try
            {
                // The starting tongue must give the German text, and a key with no text comes back
                // unchanged.
                Assert.Equal("Mittel", ScaleTexts.GetTranslation("Middle"));
                Assert.Equal("Unknown", ScaleTexts.GetTranslation("Unknown"));
                ScaleTexts.CurrentTongue = "fra";
                // ScaleTexts has no French texts and gives the key back.
                Assert.Equal("ExpanderName", ScaleTexts.GetTranslation("ExpanderName"));
            }
            finally
            {
                ScaleTexts.CurrentTongue = tongue;
            }

            tongue = CatalogueTexts.CurrentTongue;
            try
            {
                CatalogueTexts.CurrentTongue = "deu";
                Assert.Equal("Katalog Referenz", CatalogueTexts.GetTranslation());
                CatalogueTexts.CurrentTongue = "fra";
                // Under "fra", CatalogueTexts falls back to English instead of returning a key,
                // unlike ScaleTexts.
                Assert.Equal("Catalogue Reference", CatalogueTexts.GetTranslation());
                Assert.Equal("Catalog for precast", CatalogueTexts.GetHeaderText());
            }
            finally
            {
                CatalogueTexts.CurrentTongue = tongue;
            }

            // StyleTexts takes its tongue per instance, so no static value needs restoring, and
            // "fra" falls back to the English "Pen".
            Assert.Equal("Stift", new StyleTexts("deu").Pen);
            Assert.Equal("Pen", new StyleTexts("fra").Pen);
        }
    }

    public class NotifiableTests
    {
        private class Inner : Notifiable
        {
            public string Name { get; set; }
        }

        private class Outer : Notifiable
        {
            public Inner Child { get; } = new Inner();
        }

        [Fact]
        public void NotifyAllReachesNestedNotifiables()
        {
            var outer = new Outer();
            var outerNames = new List<string>();
            var innerNames = new List<string>();
            outer.PropertyChanged += (s, e) => outerNames.Add(e.PropertyName);
            outer.Child.PropertyChanged += (s, e) => innerNames.Add(e.PropertyName);

            // Outer must raise its event once, for Child, and the call must also reach Child,
            // which raises for Name.
            outer.NotifyAll();

            Assert.Equal(new[] { "Child" }, outerNames);
            Assert.Equal(new[] { "Name" }, innerNames);
        }
    }
}
