/*
 * A radio button component with Property options, an optional "default_selection" and a Type
 * defaulting to NORMAL; RadioButtonOption pairs any value with display text.
 */
using System.Collections.Generic;
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class RadioButtonOption
	{
		public object Value { get; set; }
		public string Display { get; set; }
	}

	public class RadioButton : BaseComponent  {		
		public IEnumerable<Property> Options  { get; set; }

		[JsonProperty("default_selection")]
        public object DefaultSelection { get; set; } = null;

		public RadioButtonType Type { get; set; } = RadioButtonType.NORMAL;
	 }
}
