/*
 * Pairs the Allplan view settings with the shared plugin configuration; ToString gives the JSON
 * that MeldatorView passes to generate and modify handlers.
 */
using System;
using Meldator.Bim2.Common.CadLink;
using Newtonsoft.Json;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  [Serializable]
  public class AllplanConfig
  {
    public AllplanViewConfiguration AllplanViewConfiguration { get; set; }
    public ViewConfiguration PluginConfiguration { get; set; }

    public override string ToString()
    {
      return JsonConvert.SerializeObject(this);
    }
  }
}
