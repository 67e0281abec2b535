/*
 * Code-behind for the level-of-detail-at-scale panel, which also keeps the precast catalogue
 * selection for each CAD family. On construction it hooks CadLink events, points the shared
 * translation converters at the current translation, builds the XAML and restores saved state from
 * the registry. When the family changes, the old family's selection is saved and the new one's is
 * loaded. Selections and LOD levels are written back to the registry when a selection changes,
 * when the product is cleared and when the CadLink closes.
 */
using Meldator.Bim2.AllplanPlugin.UI.Localisation;
using Meldator.Bim2.AllplanPlugin.UI.Models;
using Meldator.Bim2.AllplanPlugin.UI.converters;
using Meldator.Bim2.Common.CadLink;
using Meldator.Bim2.Common.Api.TranslationApi;
using Meldator.Bim2.Common.Models.ProductModel;
using ProEng.Common.Settings;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Meldator.Bim2.AllplanPlugin.UI.Views
{
    /// <summary>
    /// View for all levels of detail at scale
    /// </summary>
    public partial class ScaleView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Label for the expander, resolved through ScaleTexts with the "ExpanderName" key at the
        /// time it is read.
        /// </summary>
        public string expanderName => ScaleTexts.GetTranslation("ExpanderName");

        /// <summary>
        /// Create new instance of <see cref="Meldator.Bim2.AllplanPlugin.UI.Views.ScaleView"/>.
        /// </summary>
        /// <param name="cadlink">CadLink</param>
        /// <param name="configuration">Current view configuration</param>
        public ScaleView(ICadLink cadlink, AllplanViewConfiguration configuration)
        {
            this.CadLink = cadlink;
            this.ViewConfiguration = configuration;

            // Handlers are attached before InitializeComponent, so events raised during
            // construction already reach this view.
            this.CadLink.TranslationChanged += CadLink_TranslationChanged;
            this.CadLink.OnProductChange += CadLink_OnProductChange;
            this.CadLink.OnFamilyChanged += CadLink_OnFamilyChanged;
            this.CadLink.OnClose += CadLinkOnOnClose;
            // Both converters hold the translation in static fields, so every view sharing them
            // sees the translation set last.
            EnumDescriptionConverter.Translation = this.CadLink.CurrentTranslation;
            CadTranslationConverter.translation = this.CadLink.CurrentTranslation;

            InitializeComponent();
            // Runs after InitializeComponent so that SetLODLevels can notify bindings that already
            // exist.
            LoadFromRegistry();
        }

        private void CadLinkOnOnClose()
        {
            StoreToRegistry();
        }

        private void CadLink_OnFamilyChanged(string obj)
        {
            // Saves the outgoing family's selection before switching. This is skipped while no
            // family has been set yet.
            if (!string.IsNullOrEmpty(family))
            {
                StoreSelection();
            }

            family = obj;
            
            // Takes over the stored selection of the new family, or clears it if that family has
            // none.
            LoadSelection();
        }

        //TranslationChanged Event Handler sets Translator
        private void CadLink_TranslationChanged(ITranslation obj)
        {
            EnumDescriptionConverter.Translation = obj;
            CadTranslationConverter.translation = obj;
        }

        /// <summary>
        /// CadLink
        /// </summary>
        public ICadLink CadLink { get; private set; }

        /// <summary>
        /// Current view configuration
        /// </summary>
        public AllplanViewConfiguration ViewConfiguration { get; private set; }

        /// <summary>
        /// List of Level of Detail at scale values
        /// </summary>
        public List<ScaleModel> LODLevels { get; private set; } = new List<ScaleModel>
        {
            new ScaleModel(ScaleType.High, 20),
            new ScaleModel(ScaleType.Mid, 50),
            new ScaleModel(ScaleType.Low, 10000)
        };


        /// <summary>
        /// Notifies the PropertyChanged event
        /// </summary>
        /// <param name="name">Name of the changed property</param>
        protected void OnPropertyChanged(string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        
        /// <summary>
        /// PropertyChanged event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Set the LOD Values
        /// </summary>
        /// <param name="levels"></param>
        public void SetLODLevels(List<ScaleModel> levels)
        {
            this.LODLevels = levels;
            OnPropertyChanged("LODLevels");
        }


        /// <summary>
        /// Each combo box change saves the selection under the current family and writes everything
        /// to the registry.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StoreSelection();
        }


        /// <summary>
        /// A null product means nothing is selected any more. In that case the selection of the
        /// current family is saved.
        /// </summary>
        private void CadLink_OnProductChange(Product obj)
        {
            if (obj == null && !string.IsNullOrEmpty(family))
            {
                StoreSelection();
            }
        }
        
        private void StoreSelection()
        {
            // Inserts or overwrites, so each family keeps exactly one stored selection.
            if (ViewConfiguration.AllPrecastCatalogueSelections.ContainsKey(this.family))
            {
                ViewConfiguration.AllPrecastCatalogueSelections[this.family] = ViewConfiguration.PrecastCatalogueSelection;
            }
            else
            {
                ViewConfiguration.AllPrecastCatalogueSelections.Add(this.family, ViewConfiguration.PrecastCatalogueSelection);
            }

            StoreToRegistry();
        }

        private void LoadSelection()
        {
            if (ViewConfiguration.AllPrecastCatalogueSelections.ContainsKey(this.family))
            {
                // The configuration's current selection is what bindings show, so assigning it
                // switches the shown selection to this family's.
                ViewConfiguration.PrecastCatalogueSelection =  ViewConfiguration.AllPrecastCatalogueSelections[family];
            }
            else
            {
                ViewConfiguration.PrecastCatalogueSelection = "";
            }
        }

        private void StoreToRegistry()
        {
            // Key path Meldator/BIM-Plugin/Allplan/Specifics. The settings service is disposed
            // after each save.
            using (ISettingsService<SpecificsWrapper> registrySettings = new RegistrySettings<SpecificsWrapper>(GetRegistryKey()))
            {
                // Copies the view's levels into the configuration first, so that LODLevelString
                // serialises the current values.
                this.ViewConfiguration.LODLevels = this.LODLevels;
                var wrapper = new SpecificsWrapper()
                {
                    Precast = this.ViewConfiguration.AllPrecastCatalogueSelectionsStr,
                    LOD = ViewConfiguration.LODLevelString
                };

                registrySettings.Save(wrapper);
            }
        }

        private void LoadFromRegistry()
        {
            using (ISettingsService<SpecificsWrapper> registrySettings = new RegistrySettings<SpecificsWrapper>(GetRegistryKey()))
            {
                var wrapper = registrySettings.Load();
                // The configuration converts these strings back into its dictionary and LOD list
                // through its own setters.
                this.ViewConfiguration.AllPrecastCatalogueSelectionsStr = wrapper.Precast;
                this.ViewConfiguration.LODLevelString = wrapper.LOD;
                // Levels are replaced only when the configuration produced a list. Otherwise the
                // defaults 20, 50 and 10000 stay.
                if (this.ViewConfiguration.LODLevels != null)
                {
                    this.SetLODLevels(this.ViewConfiguration.LODLevels);
                }
            }
        }

        private string family = "";

        /// <summary>
        /// Used by both the save and the load path, so they always read and write the same key.
        /// </summary>
        private IEnumerable<string> GetRegistryKey()
        {
            return new List<string>
            {
                "Meldator",
                "BIM-Plugin",
                "Allplan",
                "Specifics"
            };
        }
    }

    internal class SpecificsWrapper
    {
        public string Precast { get; set; }
        public string LOD { get; set; }
    }
}
