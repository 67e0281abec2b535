/*
 * Code-behind for the style section, which keeps one named Style per key and persists each one
 * under its own registry key. When the product changes, the current styles are saved first and
 * then the styles matching the new product's style keys are loaded back from the registry.
 * GetStyles and OverrideStyles let the host read or write those registry entries directly. Dispose
 * detaches from CadLink and saves once more, but only if the control was loaded.
 */
using Meldator.Bim2.AllplanPlugin.UI.Utils;
using Meldator.Bim2.Common.CadLink;
using Meldator.Bim2.Common.Models.ProductModel;
using Microsoft.Win32;
using ProEng.Common.Allplan.Styling;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using Meldator.Bim2.AllplanPlugin.UI.Localisation;
using System.Windows;
using ProEng.Common.Settings;
using System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;
using Image = System.Windows.Controls.Image;
using Style = ProEng.Common.Allplan.Styling.Style;

namespace Meldator.Bim2.AllplanPlugin.UI.Views
{
    /// <summary>
    /// View for style section
    /// </summary>
    public partial class StyleView : UserControl, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Create new instance of <see cref="Meldator.Bim2.AllplanPlugin.UI.Views.StyleView"/>.
        /// </summary>
        /// <param name="cadlink">CAD link component</param>
        public StyleView(ICadLink cadlink)
        {
            this.CadLink = cadlink;
            // The static copy is overwritten by every new instance, so it refers to the view
            // constructed last.
            StaticCadLink = cadlink;
            InitializeComponent();
            // Subscribed after InitializeComponent, so no product change is handled before the
            // XAML exists.
            this.CadLink.OnProductChange += CadLink_OnProductChange;
        }

        /// <summary>
        /// CAD link component
        /// </summary>
        public ICadLink CadLink { get; private set; }

        /// <summary>
        /// Set of styles
        /// </summary>
        public Dictionary<string, Style> Styles { get; set; } = new Dictionary<string, Style>();

        /// <summary>
        /// Set the styles
        /// </summary>
        public void SetStyles(Dictionary<string, Style> styles)
        {
            this.Styles = styles;

            NotifyProperty(nameof(Styles));
        }

        /// <summary>
        /// Initial object
        /// </summary>
        public object InitObject { get; set; }

        /// <summary>
        /// Function to provide as SelectTexture function
        /// </summary>
        public Func<string, string> SelectTextureFunction { get; set; }


        /// <summary>
        /// Gets the static <see cref="ICadLink"/> interface instance
        /// </summary>
        public static ICadLink StaticCadLink { get; private set; }


        /// <summary>
        /// Notify UI of property change
        /// </summary>
        /// <param name="propertyName"></param>
        public void NotifyProperty([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Handler for notifying changes of properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set initial object
        /// </summary>
        /// <param name="initObject">Initial object</param>
        public void SetInitObject(object initObject)
        {
            this.InitObject = initObject;
            NotifyProperty(nameof(this.InitObject));
        }

        /// <summary>
        /// Set select texture function
        /// </summary>
        /// <param name="function"></param>
        public void SetSelectTextureFunction(Func<string, string> function)
        {
            SelectTextureFunction = function;
            NotifyProperty(nameof(SelectTextureFunction));
        }

        private bool isDisposed = false;
        
        /// <summary>
        /// Keys that GetStyles reads back. StoreStyles appends any further key it saves, so the
        /// list grows to cover every style written by this instance.
        /// </summary>
        private List<string> SupportedStyles = new List<string>
        {
            "steel",
            "common",
            "csbs"
        };


        /// <summary>
        /// Saves styles in registry
        /// </summary>
        public void Dispose()
        {
            // Guards against a second Dispose, which would otherwise unsubscribe and save again.
            if (this.isDisposed)
            {
                return;
            }

            this.isDisposed = true;
            this.CadLink.OnProductChange -= CadLink_OnProductChange;

            // A control that was never loaded skips saving, so registry values are not overwritten
            // from a view that was never shown.
            if (!this.IsLoaded)
            {
                return;
            }

            this.StoreStyles();
        }

        private void CadLink_OnProductChange(Product product)
        {
            // Saving comes before loading, so edits to the old product's styles are persisted
            // before Styles is replaced.
            this.StoreStyles();

            // A null product only triggers the save, and the current Styles remain in place.
            if (product != null)
            {
                this.LoadStyles(product);
            }
        }
        
        /// <summary>
        /// Each style key maps to Meldator/BIM-Plugin/Styles/&lt;key&gt;. For example, "steel"
        /// becomes Meldator/BIM-Plugin/Styles/steel.
        /// </summary>
        private IEnumerable<string> GetStyleKey(string key)
        {
            return new List<string>
            {
                "Meldator",
                "BIM-Plugin",
                "Styles",
                key
            };
        }

        private void StoreStyles()
        {
            //no Styles to store
            if (Styles == null || Styles.Count == 0)
            {
                return;
            }

            foreach (var style in this.Styles)
            {
                // Remembers the key so that GetStyles later includes it.
                if (!SupportedStyles.Contains(style.Key))
                {
                    SupportedStyles.Add(style.Key);
                }

                // One settings service is created per style, and each style is saved under its own
                // key.
                using (ISettingsService<Style> registrySettings = new RegistrySettings<Style>(this.GetStyleKey(style.Key)))
                {
                    registrySettings.Save(style.Value);
                }
            }
        }

        private void LoadStyles(Product product)
        {
            Dictionary<string, Style> styles = new Dictionary<string, Style>();

            //no Styles given
            if (product.Bim.Styles == null)
            {
                // Without product styles, the current Styles stay unchanged and nothing is
                // notified.
                return;
            }

            // Only the keys of the product's styles are used. The values come from the registry,
            // not from the product.
            foreach (var style in product.Bim.Styles)
            {
                using (ISettingsService<Style> registrySettings = new RegistrySettings<Style>(this.GetStyleKey(style.Key)))
                {
                    // Whatever the settings service returns for an entry that was never saved is
                    // stored as is.
                    var loaded = registrySettings.Load();
                    styles.Add(style.Key, loaded);
                }
            }

            // The whole dictionary is replaced and then announced, so bindings pick up the new
            // set.
            Styles = styles;
            NotifyProperty(nameof(Styles));
        }

        private void SelectTexture_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag is the texture box of its style; the host's function picks the texture.
            var textureBox = (TextBox)((Button)sender).Tag;
            // The host function gets the current texture text. A null function or a null result
            // leaves the text box as it was.
            var texture = SelectTextureFunction?.Invoke(textureBox.Text);
            if (texture != null)
            {
                textureBox.Text = texture;
            }
        }

        /// <summary>
        /// Get the specified <see cref="Meldator.Bim2.AllplanPlugin.UI.Views.StyleView"/> Styles
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, Style> GetStyles()
        {
            // Saving first means the registry holds the current edits, and any new keys have
            // joined SupportedStyles before the read-back.
            this.StoreStyles();
            Dictionary<string, Style> styles = new Dictionary<string, Style>();

            // Covers the three built-in keys plus every key saved so far, even keys the current
            // product does not use.
            foreach (var style in this.SupportedStyles)
            {
                using (ISettingsService<Style> registrySettings = new RegistrySettings<Style>(this.GetStyleKey(style)))
                {
                    styles.Add(style, registrySettings.Load());
                }
            }

            return styles;
        }

        /// <summary>
        /// Overrides styles
        /// </summary>
        /// <param name="styles"></param>
        public void OverrideStyles(IDictionary<string, Style> styles)
        {
            // A null argument is ignored.
            if (styles == null)
            {
                return;
            }

            foreach (var style in styles)
            {
                // Only the registry is written. Styles keeps its values until the next LoadStyles.
                using (ISettingsService<Style> registrySettings = new RegistrySettings<Style>(this.GetStyleKey(style.Key)))
                {
                    registrySettings.Save(style.Value);
                }
            }
        }
    }
}
