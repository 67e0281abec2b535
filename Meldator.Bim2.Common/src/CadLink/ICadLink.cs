using System;
using System.Collections.Generic;
using Meldator.Bim2.Common.Api.TranslationApi;
using Meldator.Bim2.Common.Models.ProductModel;

namespace Meldator.Bim2.Common.CadLink
{
    /// <summary>
    /// The link between the product configurator and the CAD plug-in. The plug-in overrides the
    /// requests; the configurator raises the events through the Raise calls, since only this class
    /// can raise them.
    /// </summary>
    public abstract class ICadLink
    {
        public abstract void Generate(GenerateEvent generateEvent);

        public abstract void GenerateMulti(MultiGenerateEvent multiGenerateEvent);

        public abstract void Modify(GenerateEvent generateEvent);

        public abstract IEnumerable<OrderListItem> GetOrderListItems();

        public abstract void TabChanged(ViewState viewState, string uuid);

        public abstract object GetCadSettings();

        public abstract void SetCadSettings(object cadSettings);

        public event Action UiLoadedEvent;

        public event Action<Product> OnProductChange;

        public event Action<ITranslation> TranslationChanged;

        public event Action<string> OnFamilyChanged;

        public event Action OnClose;

        /// <summary>
        /// Raised by AddCustomTab for whoever shows the tabs.
        /// </summary>
        public event Action<AddCustomTabEvent> CustomTabAdded;

        public ITranslation CurrentTranslation { get; private set; }

        public bool IsUiLoaded { get; private set; }

        /// <summary>
        /// Set by the configurator; the plug-in invokes it with the product data to load.
        /// </summary>
        public Action<string> LoadProduct { get; set; }

        public void AddCustomTab(AddCustomTabEvent tab)
        {
            CustomTabAdded?.Invoke(tab);
        }

        public void RaiseUiLoaded()
        {
            IsUiLoaded = true;
            UiLoadedEvent?.Invoke();
        }

        public void RaiseProductChange(Product product)
        {
            OnProductChange?.Invoke(product);
        }

        public void RaiseTranslationChanged(ITranslation translation)
        {
            CurrentTranslation = translation;
            TranslationChanged?.Invoke(translation);
        }

        public void RaiseFamilyChanged(string family)
        {
            OnFamilyChanged?.Invoke(family);
        }

        public void RaiseClose()
        {
            OnClose?.Invoke();
        }
    }
}
