/*
 * Connects the shared CadLink callbacks to the Allplan UI. Generate, modify, export and tab
 * callbacks go to the static MeldatorView.Instance. CAD settings are read from and written to the
 * PluginUIWrapper passed to the constructor. That wrapper creates this object, and MeldatorView
 * sets Instance before it creates the wrapper.
 */
using System.Collections.Generic;
using Meldator.Bim2.Common.CadLink;
using Newtonsoft.Json;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  /// <summary>
  /// Forwards every host callback to MeldatorView.Instance, which must already exist.
  /// </summary>
  public class AllplanCadLink : ICadLink
  {
    readonly PluginUIWrapper Ui;
    /// <summary>
    /// Last view state reported by the host. PluginUIWrapper reports it again when the first tab is
    /// selected again. It holds Products until TabChanged reports another state.
    /// </summary>
    public ViewState lastTabIndex = ViewState.Products; //Standard on Products
    public AllplanCadLink(PluginUIWrapper ui)
    {
      Ui = ui;
    }

    public override void Generate(GenerateEvent generateEvent)
    {
      MeldatorView.Instance.OnGenerateEvent(generateEvent);
    }

    public override void GenerateMulti(MultiGenerateEvent multiGenerateEvent)
    {
      MeldatorView.Instance.OnGenerateMultiEvent(multiGenerateEvent);
    }

    public override void Modify(GenerateEvent generateEvent)
    {
      MeldatorView.Instance.OnModifyEvent(generateEvent);
    }

    public override IEnumerable<OrderListItem> GetOrderListItems()
    {
      return MeldatorView.Instance.OnExportEvent();
    }

    public override void TabChanged(ViewState viewState, string uuid)
    {
      MeldatorView.Instance.OnTabChangedEvent(viewState, uuid);
      // Stored after forwarding, so that a later return to the first tab can report the same state
      // again.
      lastTabIndex = viewState;
    }

    public override object GetCadSettings()
    {
      // Builds a new snapshot from the wrapper's style and scale views plus its current precast
      // catalogue selection.
      return new AllplanViewConfiguration()
      {
        Styles = Ui.styleView.Styles,
        LODLevels = Ui.scaleView.LODLevels,
        PrecastCatalogueSelection = Ui.AllplanViewConfiguration.PrecastCatalogueSelection
      };
    }

    public override void SetCadSettings(object cadSettings)
    {
      if(cadSettings == null)
      {
        return;
      }
      // Settings of any other type are ignored, as is null, so the wrapper keeps its current
      // configuration.
      AllplanViewConfiguration viewConfiguration = cadSettings as AllplanViewConfiguration;
      if (viewConfiguration == null)
        return;
      Ui.ViewConfiguration = viewConfiguration;
    }
  }
}
