/*
 * Builds the plugin's UI inside the palette: the shared EntryView, plus a style tab and an options
 * tab that are added through AllplanCadLink once the host UI reports it is loaded. LoadProduct may
 * arrive before that point. In that case the JSON is kept and replayed from the UiLoadedEvent
 * handler. The init object and texture-selection function can arrive late, so they are pushed into
 * StyleView on every set and again on Loaded. ViewConfiguration reads and writes the combined
 * state of StyleView, ScaleView and the catalogue selection.
 */
using Meldator.Bim2.AllplanPlugin.UI.Views;
using Meldator.Bim2.Common.CadLink;
using Meldator.Bim2.Common.Views.MainView;
using Newtonsoft.Json;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  /// <summary>
  /// Interaktionslogik für PluginUIWrapper.xaml
  /// </summary>
  public partial class PluginUIWrapper : UserControl, IDisposable
  {
    public readonly EntryView mainView;
    private readonly AllplanCadLink cadLink;
    public readonly StyleView styleView;
    public readonly ScaleView scaleView;

    private object InitObject;
    private Func<string, string> SelectTextureFunction;

    public AllplanViewConfiguration AllplanViewConfiguration { get; set; } = new AllplanViewConfiguration();
    private string viewConfiguration = null;
    public PluginUIWrapper()
    {
      this.Loaded += PluginUIWrapper_Loaded;
      // Dieser Aufruf ist für den Designer erforderlich.
      InitializeComponent();
      cadLink = new AllplanCadLink(this);
      // The handler adds the custom tabs and replays any product that LoadProduct stored earlier.
      cadLink.UiLoadedEvent += CadLink_UiLoadedEvent;
      // Both values are still null at this point. SetInitObject, SetSelectTextureFunction and the
      // Loaded handler pass them on once they are set.
      styleView = new StyleView(cadLink) { InitObject = InitObject, SelectTextureFunction = SelectTextureFunction };
      // ScaleView gets the same AllplanViewConfiguration instance that this wrapper exposes, not a
      // copy.
      scaleView = new ScaleView(cadLink, AllplanViewConfiguration);
      mainView = new EntryView();
      mainView.SetSoftware(Common.SoftwareCommons.SoftwareType.Allplan);
      mainView.SetCadLink(cadLink);
      mainView.SetIsLoaded(true);
      view.Children.Add(mainView);
    }

    private void PluginUIWrapper_Loaded(object sender, RoutedEventArgs e)
    {
      if(styleView != null && InitObject != null)
      {
        styleView.SetInitObject(InitObject);
      }
      if (styleView != null && SelectTextureFunction != null)
      {
        styleView.SetSelectTextureFunction(SelectTextureFunction);
      }
    }

    private void CadLink_UiLoadedEvent()
    {
      AddTabs();
      if (!string.IsNullOrEmpty(viewConfiguration))
      {
        LoadProduct(viewConfiguration);
      }
    }

    private void AddTabs()
    {
      // Dispatcher.Invoke runs the tab creation on this control's UI thread, whatever thread
      // raised UiLoadedEvent.
      Dispatcher.Invoke(() =>
      {
        //Tab for Styles
        cadLink.AddCustomTab(new AddCustomTabEvent()
        {
          Header = "cad.allplan.styles",
          Content = styleView,
          Uuid = "style_tab"
        });

        //Tab for Options
        cadLink.AddCustomTab(new AddCustomTabEvent()
        {
          Header = "cad.allplan.options",
          Content = scaleView,
          Uuid = "options_tab"
        });
      });
    }

    public void Dispose()
    {
      styleView.Dispose();
      if (mainView != null)
        mainView.Dispose();
    }

    public void LoadProduct(string viewConfiguration)
    {
      // Stored before the loaded check, so CadLink_UiLoadedEvent can load it later.
      this.viewConfiguration = viewConfiguration;
      if (!cadLink.IsUiLoaded)
        return;
      // Expects the AllplanConfig JSON built by MeldatorView. Styles and LOD levels come back from
      // their string properties.
      AllplanConfig conf = JsonConvert.DeserializeObject<AllplanConfig>(viewConfiguration);
      styleView.SetStyles(conf.AllplanViewConfiguration.Styles);
      scaleView.SetLODLevels(conf.AllplanViewConfiguration.LODLevels);
      this.AllplanViewConfiguration.PrecastCatalogueSelection = conf.AllplanViewConfiguration.PrecastCatalogueSelection;
      // The product data is handed on last, after styles, LOD levels and the catalogue selection
      // are in place.
      cadLink.LoadProduct?.Invoke(conf.PluginConfiguration.ProductData);
    }

    public void SetInitObject(object initObject)
    {
      InitObject = initObject;
      if (styleView != null)
      {
        styleView.SetInitObject(InitObject);
      }
    }
    public void SetSelectTextureFunction(Func<string, string> function)
    {
      SelectTextureFunction = function;
      if (styleView != null)
      {
        styleView.SetSelectTextureFunction(SelectTextureFunction);
      }
    }

    public AllplanViewConfiguration ViewConfiguration
    {
      get
      {
        // Each read builds a new object, so changing the result does not change the views.
        return new AllplanViewConfiguration()
        {
          LODLevels = scaleView.LODLevels,
          Styles = styleView.GetStyles(),
          PrecastCatalogueSelection = this.AllplanViewConfiguration.PrecastCatalogueSelection
        };
      }
      set
      {
        scaleView.SetLODLevels(value.LODLevels);
        // Uses OverrideStyles here, while LoadProduct uses SetStyles.
        styleView.OverrideStyles(value.Styles);
        this.AllplanViewConfiguration.PrecastCatalogueSelection = value.PrecastCatalogueSelection;
      }
    }

    private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      TabControl tabctrl = sender as TabControl;
      TabItem tabitm = tabctrl.SelectedItem as TabItem;
      // The first tab reports the host state last stored by AllplanCadLink.TabChanged, with an
      // empty uuid. Any other tab reports AdditionalConfig together with the tab item's Name.
      if (tabctrl.SelectedIndex == 0)
      {
        if (cadLink != null)
        {
          MeldatorView.Instance.OnTabChangedEvent(cadLink.lastTabIndex, "");
        }
      }
      else 
      {
        MeldatorView.Instance.OnTabChangedEvent(ViewState.AdditionalConfig, tabitm.Name);
      }
    }
  }
}
