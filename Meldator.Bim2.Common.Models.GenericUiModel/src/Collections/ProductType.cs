/*
 * Describes one product type inside a collection and raises PropertyChanged only when a setter
 * receives a value different from the stored one. Header reads JSON "key_translation"; Type,
 * Family, File, Countries and Image bind by their own names. IsSelected and IsVisible hold UI
 * state with defaults false and true, kept in plain fields and notified under literal names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PropertyChanged;
using System.ComponentModel;
using System.Diagnostics;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Collections
{
	public class ProductType : INotifyPropertyChanged
	{
		[JsonProperty("key_translation")]
		public string Header { get => _Header; set { if(string.Equals(_Header, value)) return; _Header = value; OnPropertyChanged(nameof(Header)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Header;
        
		public string Type { get => _Type; set { if(string.Equals(_Type, value)) return; _Type = value; OnPropertyChanged(nameof(Type)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Type;
        
		public string Family { get => _Family; set { if(string.Equals(_Family, value)) return; _Family = value; OnPropertyChanged(nameof(Family)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Family;
        
		public string File { get => _File; set { if(string.Equals(_File, value)) return; _File = value; OnPropertyChanged(nameof(File)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _File;
        
		/// <summary>
		/// Compared with object.Equals, so a new instance of a collection type that does not
		/// override Equals raises a change even when its items match.
		/// </summary>
		public IEnumerable<string> Countries { get => _Countries; set { if(object.Equals(_Countries, value)) return; _Countries = value; OnPropertyChanged(nameof(Countries)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<string> _Countries = null;
		
        public string Image { get => _Image; set { if(string.Equals(_Image, value)) return; _Image = value; OnPropertyChanged(nameof(Image)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Image;

		private bool isSelected = false;

		public bool IsSelected
		{
			get
			{
				return isSelected;
			}

			set
			{
				// Returns silently when the value is unchanged, so setting the current state
				// raises nothing.
				if (isSelected != value)
				{
					isSelected = value;
					this.OnPropertyChanged("IsSelected");
				}
			}
		}

		private bool isVisible = true;

		public bool IsVisible
		{
			get
			{
				return isVisible;
			}

			set
			{
				if (isVisible != value)
				{
					isVisible = value;
					this.OnPropertyChanged("IsVisible");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
