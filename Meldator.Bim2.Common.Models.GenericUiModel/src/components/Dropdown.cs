/*
 * A dropdown component whose Options are Property entries; DefaultSelection, from JSON
 * "default_selection", stays null when that key is absent.
 */
using System.Collections.Generic;
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
 {
	public class Dropdown : BaseComponent  {	
		public IEnumerable<Property> Options { get; set; }

		[JsonProperty("default_selection")]
        public object DefaultSelection { get; set; } = null;
	 }
}
