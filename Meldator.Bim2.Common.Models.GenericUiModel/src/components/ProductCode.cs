/*
 * Models a product code built from a template of text segments. Each ProductCodeText segment
 * raises PropertyChanged only when a setter receives a value different from the stored one, so a
 * view can follow edits to its text, key or styling. ProductCode, a component, holds the sequence
 * of segments. It also holds an IsEditable flag read from JSON "editable", which is true when the
 * key is missing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;
using PropertyChanged;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class ProductCodeText : INotifyPropertyChanged
	{
        public bool Bold {get => _Bold; set { if(_Bold.Equals(value)) return; _Bold = value; OnPropertyChanged(nameof(Bold)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Bold = false;
        public bool Capital {get => _Capital; set { if(_Capital.Equals(value)) return; _Capital = value; OnPropertyChanged(nameof(Capital)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Capital = false;
        public string Color {get => _Color; set { if(string.Equals(_Color, value)) return; _Color = value; OnPropertyChanged(nameof(Color)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Color = string.Empty;
		public string Key {get => _Key; set { if(string.Equals(_Key, value)) return; _Key = value; OnPropertyChanged(nameof(Key)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Key = null;
        public string Text {get => _Text; set { if(string.Equals(_Text, value)) return; _Text = value; OnPropertyChanged(nameof(Text)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Text = null;
        /// <summary>
        /// Fallback starts as the literal "FALLBACK NOT SET", whereas Key and Text start null and
        /// Color and Display start empty.
        /// </summary>
        public string Fallback {get => _Fallback; set { if(string.Equals(_Fallback, value)) return; _Fallback = value; OnPropertyChanged(nameof(Fallback)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Fallback = "FALLBACK NOT SET";
		public string Display {get => _Display; set { if(string.Equals(_Display, value)) return; _Display = value; OnPropertyChanged(nameof(Display)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Display = string.Empty;

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public class ProductCode : BaseComponent 
	{
		/// <summary>
		/// Template is a plain auto-property, so replacing it raises no change event, unlike the
		/// segment properties; it stays null when the JSON lacks it.
		/// </summary>
		public IEnumerable<ProductCodeText> Template { get; set; }

		[JsonProperty("editable")]
		public bool IsEditable { get; set; } = true;
	}
}
