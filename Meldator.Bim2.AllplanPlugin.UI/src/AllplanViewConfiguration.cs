/*
 * Holds the Allplan view settings and lets them round-trip through Newtonsoft JSON. Styles, LOD
 * levels and the per-catalogue selection map are skipped by the JSON serializer and by binary
 * serialization. Each is carried instead as a string property that serializes the live object on
 * read and rebuilds it on write. Change notifications are raised only for the catalogue selection
 * and the catalogue list.
 */
using Meldator.Bim2.AllplanPlugin.UI.Models;
using Newtonsoft.Json;
using ProEng.Common.Allplan.Styling;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  [Serializable]
  public class AllplanViewConfiguration : INotifyPropertyChanged
  {
    [JsonIgnore]
    [field: NonSerialized]
    public Dictionary<string, Style> Styles { get; set; }
    public string StylesStr
    {
      get
      {
        return JsonConvert.SerializeObject(Styles);
      }
      set
      {
        // A null string leaves Styles as it is. A Styles of null reads out as the text "null",
        // which deserializes back to null.
        if (value == null)
          return;
        Styles = JsonConvert.DeserializeObject<Dictionary<string, Style>>(value);
      }
    }

    [JsonIgnore]
    [field: NonSerialized]
    public List<ScaleModel> LODLevels { get; set; }
    public string LODLevelString
    {
      get
      {
        return JsonConvert.SerializeObject(LODLevels);
      }
      set
      {
        if (value == null)
          return;
        LODLevels = JsonConvert.DeserializeObject<List<ScaleModel>>(value);
      }
    }

    /// <summary>
    /// PrecastCatalogue has a private setter and raises no notification itself, so code that fills
    /// the list calls this to refresh bindings.
    /// </summary>
    public void NotifyPrecastCatalogue()
    {
      OnPropertyChanged("PrecastCatalogue");
    }

    [JsonIgnore]
    [field: NonSerialized]
    public List<string> PrecastCatalogue { get; private set; } = new List<string>();

    private string precastCatalogueSelection = string.Empty;

    /// <summary>
    /// Written to JSON, so a deserialized configuration keeps the catalogue choice.
    /// </summary>
    public string PrecastCatalogueSelection
    {
      get
      {
        return precastCatalogueSelection;
      }
      set
      {
        precastCatalogueSelection = value;
        // Raised on every set, even when the value has not changed.
        OnPropertyChanged("PrecastCatalogueSelection");
      }
    }

    [JsonIgnore]
    [field: NonSerialized]
    public IDictionary<string, string> AllPrecastCatalogueSelections { get; set; } = new Dictionary<string, string>();
    public string AllPrecastCatalogueSelectionsStr
    {
      get
      {
        return JsonConvert.SerializeObject(AllPrecastCatalogueSelections);
      }
      set
      {
        if (value != null)
          AllPrecastCatalogueSelections = JsonConvert.DeserializeObject<IDictionary<string, string>>(value);
      }
    }

    [field: NonSerialized]
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name = null)
    {
      PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }
  }
}
