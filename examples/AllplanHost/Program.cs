/*
 * Runs a WPF application whose only window shows a button above MeldatorView in a DockPanel. The
 * Item2 string of each generate request is kept in a list. That list feeds the export and lets the
 * button hand the latest entry back through LoadProduct, while the other events only print. All
 * handlers and the catalogue entries are set before app.Run starts the message loop, and closing
 * the window calls Delete on the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Meldator.Bim2.AllplanPlugin.UI;
using Meldator.Bim2.Common.CadLink;
using Microsoft.Win32;

// Does Allplan's part for the plug-in's palette: creates MeldatorView in a window, hands it its
// init object and texture picker, prints what its events bring, and answers the export.
class Program
{
    [STAThread]
    static void Main()
    {
        var app = new Application();
        var view = new MeldatorView();
        // When the view reports a failed initialisation, the program ends before any handler is
        // wired or any window exists.
        if (!view.SuccessInit)
            return;

        var generated = new List<string>();
        view.InitObject = "AllplanHost";
        view.SelectTexture = current =>
        {
            var dialog = new OpenFileDialog { FileName = current };
            // ShowDialog returns a nullable bool, so a cancelled or closed dialog gives null back
            // to the view.
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        };
        view.OnGenerate += request =>
        {
            Console.WriteLine($"Generate: {request.Item2}");
            generated.Add(request.Item2);
        };
        view.OnModify += request => Console.WriteLine($"Modify: {request.Item2}");
        view.OnGenerateMulti += request => Console.WriteLine($"Generate multi: {request}");
        view.OnTabChanged += state => Console.WriteLine($"Tab changed: {state}");
        view.ApplyRequest += () => Console.WriteLine("Apply");
        // The export returns one empty OrderListItem per generate request so far; the collected
        // strings decide only how many items there are.
        view.OnExport += () => generated.Select(configuration => new OrderListItem()).ToList();
        view.ViewConfiguration.PrecastCatalogue.AddRange(new[] { "CatA", "CatB" });
        // The catalogue list is filled in place, so the view is told of the change by an explicit
        // notify call.
        view.ViewConfiguration.NotifyPrecastCatalogue();

        var loadBack = new Button { Content = "Load the last generated product" };
        loadBack.Click += (sender, e) =>
        {
            // Before any Generate event the list is empty, and the click does nothing.
            if (generated.Count > 0)
                view.LoadProduct(generated.Last());
        };
        var panel = new DockPanel();
        DockPanel.SetDock(loadBack, Dock.Top);
        panel.Children.Add(loadBack);
        panel.Children.Add(view);

        var window = new Window { Title = "Allplan host", Width = 480, Height = 720, Content = panel };
        // Delete runs after the window has closed, while app.Run is still shutting down.
        window.Closed += (sender, e) => view.Delete();
        app.Run(window);
    }
}
