/*
 * Holds one product collection as read from JSON and tells bound listeners when any property
 * changes. Every setter compares the new value with the stored one and returns before raising
 * PropertyChanged when they are equal, so assigning the same value twice gives at most one event.
 * Strings compare by value with string.Equals, and the other properties compare through Equals.
 * IsVisible starts true and IsExpanded starts false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;
using PropertyChanged;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Collections
{
	public class Collection : INotifyPropertyChanged
	{
		/// <summary>
		/// The JSON key "product_key_translation" fills Product, while the plain "product" key
		/// fills Family below, not this property.
		/// </summary>
		[JsonProperty("product_key_translation")]
        public string Product { get => _Product; set { if(string.Equals(_Product, value)) return; _Product = value; OnPropertyChanged(nameof(Product)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Product;
		
        [JsonProperty("description_key_translation")]
        public string Description { get => _Description; set { if(string.Equals(_Description, value)) return; _Description = value; OnPropertyChanged(nameof(Description)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Description;
        
		[JsonProperty("product")]
		public string Family { get => _Family; set { if(string.Equals(_Family, value)) return; _Family = value; OnPropertyChanged(nameof(Family)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Family;
        
		/// <summary>
		/// Sources, Types and Countries have no JsonProperty, so they bind by their own names. They
		/// compare with object.Equals, which means by reference for a collection type that does not
		/// override Equals, so changing items inside the same instance raises no event.
		/// </summary>
		public Sources Sources { get => _Sources; set { if(object.Equals(_Sources, value)) return; _Sources = value; OnPropertyChanged(nameof(Sources)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Sources _Sources = null;
        
		public IEnumerable<ProductType> Types { get => _Types; set { if(object.Equals(_Types, value)) return; _Types = value; OnPropertyChanged(nameof(Types)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<ProductType> _Types = null;
        
		public IEnumerable<string> Countries { get => _Countries; set { if(object.Equals(_Countries, value)) return; _Countries = value; OnPropertyChanged(nameof(Countries)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<string> _Countries = null;
        
		public bool IsExpanded { get => _IsExpanded; set { if(_IsExpanded.Equals(value)) return; _IsExpanded = value; OnPropertyChanged(nameof(IsExpanded)); } } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _IsExpanded = false;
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

		/// <summary>
		/// Raises PropertyChanged with the given name; the null-conditional call skips it when
		/// nobody has subscribed.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
