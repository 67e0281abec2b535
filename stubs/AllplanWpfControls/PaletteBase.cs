// Stand-in for the host's WPF palette controls: the palette base class a plug-in palette derives
// from, and the standard dialog bar shown under the palette's content. The host is not rebuilt.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using AllplanWpfControls;

namespace WpfGuiHelpers
{
    public class PaletteBase : UserControl, IDisposable
    {
        protected readonly AllplanStandardDialogBar m_AllplanPaletteDialogbar = new AllplanStandardDialogBar();

        public bool HasSearchSupport { get; set; }

        public bool IsBreadcrumbForbidden { get; set; }

        public string FavoritesFilter { get; set; }

        public virtual string GuiObjectCodeName => GetType().FullName;

        /// <summary>
        /// Once the palette's own content is loaded, shows it above the dialog bar.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            var content = (UIElement)Content;
            Content = null;
            var frame = new DockPanel();
            DockPanel.SetDock(m_AllplanPaletteDialogbar, Dock.Bottom);
            frame.Children.Add(m_AllplanPaletteDialogbar);
            if (content != null)
                frame.Children.Add(content);
            Content = frame;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace AllplanWpfControls
{
    /// <summary>
    /// A row of buttons; the indexer gives the button of a type, adding it on first use.
    /// </summary>
    public class AllplanStandardDialogBar : StackPanel
    {
        public enum SDBButtonType
        {
            Apply = 129
        }

        private readonly Dictionary<SDBButtonType, Button> buttons = new Dictionary<SDBButtonType, Button>();

        public AllplanStandardDialogBar()
        {
            Orientation = Orientation.Horizontal;
            HorizontalAlignment = HorizontalAlignment.Right;
        }

        public Button this[SDBButtonType type]
        {
            get
            {
                if (!buttons.TryGetValue(type, out var button))
                {
                    button = new Button { Content = type.ToString(), Margin = new Thickness(4), MinWidth = 75 };
                    buttons.Add(type, button);
                    Children.Add(button);
                }
                return button;
            }
        }
    }
}
