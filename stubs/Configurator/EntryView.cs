// Stand-in for the product configurator, which the product server serves. It hosts the tabs,
// reports the UI loaded, and reaches each entry of the cad link with the plainest controls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Meldator.Bim2.Common.Api.TranslationApi;
using Meldator.Bim2.Common.CadLink;
using Meldator.Bim2.Common.Models.ProductModel;
using Meldator.Bim2.Common.SoftwareCommons;

namespace Meldator.Bim2.Common.Views.MainView
{
    /// <summary>
    /// Stands in for the configurator's view with a Products tab whose rows of plain text boxes and
    /// buttons each call one request or Raise method of the cad link. SetCadLink makes the link's
    /// CustomTabAdded add tabs headed with the translated key, points LoadProduct at the product
    /// data box, and raises a fixed translation that gives unknown keys back. The UI is reported
    /// loaded once, after SetIsLoaded(true), the control's Loaded event and a set link, in any
    /// order. Dispose raises the link's close event.
    /// </summary>
    public class EntryView : UserControl, IDisposable
    {
        private readonly TabControl tabs = new TabControl();
        private readonly StackPanel products = new StackPanel();
        private readonly TextBox family = new TextBox();
        private readonly TextBox styleKeys = new TextBox();
        private readonly TextBox productData = new TextBox { AcceptsReturn = true, MinHeight = 60 };
        private readonly TextBlock status = new TextBlock();
        private ICadLink cadLink;
        private SoftwareType software;
        private bool isLoaded;
        private bool isControlLoaded;
        private object keptCadSettings;

        public EntryView()
        {
            tabs.Items.Add(new TabItem { Header = "Products", Content = new ScrollViewer { Content = products } });
            Content = tabs;

            AddRow("Family", family, ("Change family", () => cadLink.RaiseFamilyChanged(family.Text)));
            // Empty style keys clear the product.
            AddRow("Style keys (comma separated)", styleKeys, ("Change product", () => cadLink.RaiseProductChange(ReadProduct())));
            AddRow("Product data", productData,
                ("Generate", () => cadLink.Generate(ReadGenerateEvent())),
                ("Modify", () => cadLink.Modify(ReadGenerateEvent())),
                ("Generate multi", () => cadLink.GenerateMulti(new MultiGenerateEvent())));
            AddRow("Host", status,
                ("Export", () => status.Text = $"{cadLink.GetOrderListItems()?.Count() ?? 0} order list items"),
                ("Products view", () => cadLink.TabChanged(ViewState.Products, "")),
                ("Additional config view", () => cadLink.TabChanged(ViewState.AdditionalConfig, "")),
                ("Keep CAD settings", () => keptCadSettings = cadLink.GetCadSettings()),
                ("Restore CAD settings", () => cadLink.SetCadSettings(keptCadSettings)));

            Loaded += (sender, e) =>
            {
                isControlLoaded = true;
                ReportLoaded();
            };
        }

        public void SetSoftware(SoftwareType software)
        {
            this.software = software;
        }

        public void SetCadLink(ICadLink cadLink)
        {
            this.cadLink = cadLink;
            cadLink.CustomTabAdded += AddTab;
            cadLink.LoadProduct = data => productData.Text = data;
            cadLink.RaiseTranslationChanged(new Translation());
        }

        public void SetIsLoaded(bool isLoaded)
        {
            this.isLoaded = isLoaded;
            ReportLoaded();
        }

        public void Dispose()
        {
            cadLink?.RaiseClose();
        }

        /// <summary>
        /// Once the configurator is loaded and shown, the link's UI counts as loaded.
        /// </summary>
        private void ReportLoaded()
        {
            if (isLoaded && isControlLoaded && cadLink != null && !cadLink.IsUiLoaded)
                cadLink.RaiseUiLoaded();
        }

        private void AddTab(AddCustomTabEvent tab)
        {
            tabs.Items.Add(new TabItem { Name = tab.Uuid, Header = cadLink.CurrentTranslation?[tab.Header] ?? tab.Header, Content = tab.Content });
        }

        private Product ReadProduct()
        {
            var keys = styleKeys.Text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(key => key.Trim()).ToList();
            if (keys.Count == 0)
                return null;
            return new Product { Bim = new ProductBim { Styles = keys.Distinct().ToDictionary(key => key, key => (object)null) } };
        }

        private GenerateEvent ReadGenerateEvent()
        {
            return new GenerateEvent { ViewConfiguration = new ViewConfiguration { ProductData = productData.Text } };
        }

        private void AddRow(string label, FrameworkElement field, params (string Text, Action Click)[] buttons)
        {
            var row = new StackPanel { Margin = new Thickness(4) };
            row.Children.Add(new TextBlock { Text = label });
            row.Children.Add(field);
            var bar = new WrapPanel();
            foreach (var (text, click) in buttons)
            {
                var button = new Button { Content = text, Margin = new Thickness(2), Padding = new Thickness(4, 0, 4, 0) };
                button.Click += (sender, e) => click();
                bar.Children.Add(button);
            }
            row.Children.Add(bar);
            products.Children.Add(row);
        }

        /// <summary>
        /// The plug-in's texts; a key it has no text for gives the key back.
        /// </summary>
        private class Translation : ITranslation
        {
            private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
            {
                { "cad.allplan.styles", "Styles" },
                { "cad.allplan.options", "Options" },
                { "cad.allplan.scale_high", "High detail up to scale" },
                { "cad.allplan.scale_middle", "Middle detail up to scale" },
                { "cad.allplan.scale_low", "Low detail up to scale" },
                { "cad.allplan.catalogue", "Precast catalogue" }
            };

            public string this[string key] => key != null && Texts.TryGetValue(key, out var text) ? text : key;
        }
    }
}
