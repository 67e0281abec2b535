/*
 * Holds settings shared by the components that derive from it: a bold flag, a display unit from
 * JSON "display_unit", and a Unit starting NOT_SET.
 */
using Meldator.Bim2.Common.Api.Common;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class BaseComponent
	{
        public bool Bold { get; set; } = false;

		[JsonProperty("display_unit")]
        public string DisplayUnit { get; set; } = string.Empty;

		public Unit Unit { get; set; } = Unit.NOT_SET;
	}
}
