/*
 * Hosts the Allplan palette for the plugin. The constructor first stores the static Instance, then
 * loads the DLLs bundled beside this assembly through AssemblyHelper, then builds the
 * PluginUIWrapper. AllplanCadLink forwards host callbacks to Instance. MeldatorView turns them
 * into its own events: generate and modify pass the event together with a JSON AllplanConfig,
 * export returns the order list from a handler, and tab changes pass an integer code. Dispose
 * removes the AssemblyResolve hook and releases the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;

namespace Meldator.Bim2.AllplanPlugin.UI
{
  using Meldator.Bim2.Common.CadLink;
  using Newtonsoft.Json.Linq;
  using ProEng.Common.Allplan.Styling;
  using ProEng.Common.Settings;
  using System.ComponentModel;
  using WpfGuiHelpers;

  /// <summary>
  /// Loads every DLL bundled in the MeldatorReferences folder next to this assembly and answers
  /// AssemblyResolve requests from that same file list.
  /// </summary>
  internal class AssemblyHelper
  {
    /// <summary>
    /// Subfolder beside the executing assembly that holds the bundled DLLs; ResolveFiles searches
    /// it including all subfolders.
    /// </summary>
    private const string PLUGINS_PATH = "MeldatorReferences";
    private string[] referenceFiles;

    internal void ResolveAssemblies()
    {
      var filePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
      referenceFiles = ResolveFiles(filePath);

      // The hook is added before the load loop, so dependencies that the loaded DLLs request can
      // already be found in referenceFiles.
      System.AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

      var currentFile = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".dll";

      foreach (var file in referenceFiles)
      {
        // Skips this assembly's own file, so it is not loaded a second time from the folder.
        if (file.EndsWith(currentFile))
          continue;
        System.Reflection.Assembly.LoadFrom(file);
      }
    }

    internal void UnRegister()
    {
      System.AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
    }

    System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
      var assemblyName = new System.Reflection.AssemblyName(args.Name).Name + ".dll";
      // The whole file name must match, so "Foo.dll" does not pick "MyFoo.dll". If several
      // subfolders hold the same file name, the first one found wins. Null lets the runtime go on
      // with its normal lookup.
      var path = referenceFiles.Where(x => System.IO.Path.GetFileName(x) == assemblyName).FirstOrDefault();

      if (path != null)
        return System.Reflection.Assembly.LoadFrom(path);

      return null;
    }

    internal string[] ResolveFiles(string pluginsPath)
    {
      var path = System.IO.Path.Combine(pluginsPath, PLUGINS_PATH);

      // Directory.GetFiles throws when the folder is missing; the MeldatorView constructor catches
      // that and shows its start error.
      var allFiles = System.IO.Directory.GetFiles(path, "*.dll", System.IO.SearchOption.AllDirectories);

      var filteredFiles = new List<string>();
      filteredFiles.AddRange(allFiles);
      // Files whose names start with NemAll or Meldator.Bim2.Allplan.UI are neither loaded nor
      // offered to AssemblyResolve.
      filteredFiles.RemoveAll(x =>
      {
        var file = new System.IO.FileInfo(x);
        return file.Name.StartsWith("NemAll");
      });
      filteredFiles.RemoveAll(x =>
      {
        var file = new System.IO.FileInfo(x);
        return file.Name.StartsWith("Meldator.Bim2.Allplan.UI");
      });

      return filteredFiles.ToArray();
    }

    private bool isDisposed = false;

    /// <summary>
    /// A second call does nothing; the first removes the same handler that UnRegister removes.
    /// </summary>
    public void Dispose()
    {
      if (isDisposed)
        return;
      System.AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
      isDisposed = true;
    }
  }

  /// <summary>
  /// Interaktionslogik für leviatbimallplanui.xaml
  /// </summary>
  public partial class MeldatorView : INotifyPropertyChanged
  {
    private AssemblyHelper assemblyHelper;
    public object InitObject { set => wrapper.SetInitObject(value); }
    public Func<string, string> SelectTexture { set => wrapper.SetSelectTextureFunction(value); }
    private PluginUIWrapper wrapper;

    /// <summary>
    /// Liefert oder setzt die Stile.
    /// </summary>
    public Dictionary<string, Style> Styles { get { return wrapper.styleView.Styles; } set { wrapper.styleView.SetStyles(value); } }

    /// <summary>
    /// Liefert die Einsatzwerte
    /// </summary>
    /// <value>
    /// Die Einsatzwerte.
    /// </value>
    public List<Models.ScaleModel> LODLevels { get { return wrapper.scaleView.LODLevels; } set { wrapper.scaleView.SetLODLevels(value); } }
    public AllplanViewConfiguration ViewConfiguration { get { return wrapper.AllplanViewConfiguration; } }
    /// <summary>
    /// Gets the static instance of the view.
    /// </summary>
    internal static MeldatorView Instance { get; private set; }
    public bool SuccessInit { get; private set; } = false;
    /// <summary>
    /// Initializes a new instance of the <see cref="MeldatorView"/> class.
    /// </summary>
    public MeldatorView()
    {
      try
      {
        // Set before anything that can fail, so AllplanCadLink can find this view once the wrapper
        // creates it. It stays set even if the constructor then fails.
        Instance = this;
        assemblyHelper = new AssemblyHelper();
        // Runs before InitializeComponent and PluginUIWrapper, so types from the bundled DLLs can
        // be resolved when those first use them.
        assemblyHelper.ResolveAssemblies();

        Console.WriteLine("Meldator View constructor start");
        // Dieser Aufruf ist für den Designer erforderlich.
        InitializeComponent();
        HasSearchSupport = false;
        IsBreadcrumbForbidden = true;

        // Default-Filter für Favorites
        FavoritesFilter = $"(*.smv)|*.smv||";

        // The dialog bar button selected by this type value raises ApplyRequest through
        // OnApplyClick.
        var conf = m_AllplanPaletteDialogbar[(AllplanWpfControls.AllplanStandardDialogBar.SDBButtonType)129];
        conf.Click += OnApplyClick;

        // Only fills in ResourceAssembly when the host has not set one, so WPF resource lookups
        // resolve against this assembly.
        if (System.Windows.Application.ResourceAssembly == null)
        {
          System.Windows.Application.ResourceAssembly = typeof(MeldatorView).Assembly;
        }
        wrapper = new PluginUIWrapper();
        loadInto.Children.Add(wrapper);

        // Reached only when every step above succeeded. On an exception a message box shows and
        // SuccessInit stays false.
        SuccessInit = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show("Plugin start failed with error: " + ex.Message);
      }
    }

    public void Delete()
    {
      Dispose();
    }

    /// <summary>
    /// Removes the resolver, disposes the wrapper and drops it. After this, Styles, LODLevels,
    /// ViewConfiguration and the generate and modify handlers cannot read the wrapper.
    /// </summary>
    public new void Dispose()
    {
      assemblyHelper?.Dispose();
      wrapper?.Dispose();
      wrapper = null;
      Dispose(true);
      GC.SuppressFinalize(this);
      base.Dispose();
    }

    public override string GuiObjectCodeName
    {
      get
      {
        return "Meldator.Bim2.AllplanPlugin.UI.MeldatorView";
      }
    }

    public event Action ApplyRequest;

    private void OnApplyClick(object sender, RoutedEventArgs e)
    {
      Console.WriteLine("Anwenden Klick");
      if (ApplyRequest != null)
        ApplyRequest();
    }

    public void OnGenerateEvent(GenerateEvent data)
    {
      // Snapshot of the current palette state; the list and dictionary references are those from
      // the style and scale views.
      AllplanViewConfiguration conf = new AllplanViewConfiguration()
      {
        LODLevels = LODLevels,
        Styles = Styles,
        PrecastCatalogueSelection = wrapper.AllplanViewConfiguration.PrecastCatalogueSelection,
      };
      AllplanConfig confg = new AllplanConfig()
      {
        AllplanViewConfiguration = conf,
        PluginConfiguration = data.ViewConfiguration
      };
      // Handlers receive the original event and the JSON text; nothing happens when there are no
      // subscribers.
      OnGenerate?.Invoke((data, confg.ToString()));
    }

    public void OnGenerateMultiEvent(MultiGenerateEvent data)
    {
      OnGenerateMulti?.Invoke(data);
    }

    public void OnModifyEvent(GenerateEvent data)
    {
      AllplanViewConfiguration conf = new AllplanViewConfiguration()
      {
        LODLevels = LODLevels,
        Styles = Styles,
        PrecastCatalogueSelection = wrapper.AllplanViewConfiguration.PrecastCatalogueSelection,
      };
      AllplanConfig confg = new AllplanConfig()
      {
        AllplanViewConfiguration = conf,
        PluginConfiguration = data.ViewConfiguration
      };
      OnModify?.Invoke((data, confg.ToString()));
    }

    public event Action<(object, string)> OnGenerate;
    public event Action<(object, string)> OnModify;
    public event Action<object> OnGenerateMulti;

    public List<OrderListItem> OnExportEvent()
    {
      // Returns null when no handler is subscribed, and AllplanCadLink.GetOrderListItems passes
      // that null to the host.
      return OnExport?.Invoke();
    }

    public event Func<List<OrderListItem>> OnExport;

    public void OnTabChangedEvent(ViewState viewState, string uuid)
    {
      // The custom tab Uuids set in PluginUIWrapper.AddTabs replace the enum value: "options_tab"
      // gives 10 and "style_tab" gives 20. Any other uuid, such as "", sends the enum's own
      // integer.
      int stateV = (int)viewState;
      if(uuid == "options_tab")
        stateV = 10;
      if(uuid == "style_tab")
        stateV = 20;
      OnTabChanged?.Invoke(stateV);
    }

    public event Action<object> OnTabChanged;

    public event PropertyChangedEventHandler PropertyChanged;
    void NotifyPropertyChanged(String propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public void UpdateAllProperties()
    {
      // A null property name tells WPF bindings that every property may have changed.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }

    public void LoadProduct(string viewConfiguration)
    {
      wrapper.LoadProduct(viewConfiguration);
    }

    public AllplanConfig GetViewConfiguration(string viewConfiguration)
    {
      // Reads back the JSON form that OnGenerateEvent and OnModifyEvent produce.
      return Newtonsoft.Json.JsonConvert.DeserializeObject<AllplanConfig>(viewConfiguration);
    }
  }
}
