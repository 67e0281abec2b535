/*
 * Code-behind for the precast catalogue control. It binds to itself to show localized text, and
 * keeps one static list of selectable catalogues and one current catalogue, shared by every
 * instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  /// <summary>
  /// Interaktionslogik für PrecastCatalogue.xaml
  /// </summary>
  public partial class PrecastCatalogue : UserControl, System.ComponentModel.INotifyPropertyChanged
  {
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name = null)
    {
      PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }

    public string textBoxText
    {
      get
      { return Localisation.CatalogueTexts.GetTranslation(); }
    }

    public string headerText
    {
      get { return Localisation.CatalogueTexts.GetHeaderText(); }
    }

    /// <summary>
    /// Static, so all instances share it. It starts with a single entry of one space.
    /// </summary>
    public static ObservableCollection<string> CatalogueSelection { get; private set; } = new ObservableCollection<string>(new string[] { " " });
    private static string catalogue = "";
    public static string Catalogue
    {
      get
      {
        return catalogue;
      }
      set
      {
        // Values not in CatalogueSelection are ignored, so the current catalogue stays as it was.
        if (CatalogueSelection.Contains(value))
        {
          catalogue = value;
        }
      }
    }

    public PrecastCatalogue()
    {
      InitializeComponent();
      // Lets the XAML bind directly to textBoxText and headerText.
      this.DataContext = this;
    }
  }
}
