/*
 * Represents one choice a view can select, enable and show, raising PropertyChanged only when a
 * property gets a different value. IsSelected and IsEnabled both start false, and Value and
 * Display start null.
 */
using System.ComponentModel;
using System.Diagnostics;
using PropertyChanged;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
    public class Selection : INotifyPropertyChanged
    {
        public bool IsSelected {get => _IsSelected; set { if(_IsSelected.Equals(value)) return; _IsSelected = value; OnPropertyChanged(nameof(IsSelected)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _IsSelected;
        public bool IsEnabled {get => _IsEnabled; set { if(_IsEnabled.Equals(value)) return; _IsEnabled = value; OnPropertyChanged(nameof(IsEnabled)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _IsEnabled = false;
        /// <summary>
        /// Value uses object.Equals, so boxed values compare by content. Setting boxed 3 over a
        /// stored boxed 3 raises nothing, but 3L over int 3 counts as a change, because an Int32
        /// never equals an Int64.
        /// </summary>
        public object Value {get => _Value; set { if(object.Equals(_Value, value)) return; _Value = value; OnPropertyChanged(nameof(Value)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private object _Value = null;
        public string Display {get => _Display; set { if(string.Equals(_Display, value)) return; _Display = value; OnPropertyChanged(nameof(Display)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Display;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
