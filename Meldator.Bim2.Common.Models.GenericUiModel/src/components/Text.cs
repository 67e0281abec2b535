/*
 * A text component: a translation key, bold and capital flags from "bold" and "capital", a color
 * defaulting to "#000000", and an optional display string.
 */
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
    public class Text : BaseComponent
	{
		[JsonProperty("key_translation")]
		public string KeyTranslation { get; set; }

		[JsonProperty("bold")]
        public bool IsBold { get; set; } = false;

		[JsonProperty("capital")]
        public bool IsCapital { get; set; } = false;

        public string Color { get; set; } = "#000000";

		[JsonProperty("display")]
        public string Display { get; set; } = null;
	}
}
