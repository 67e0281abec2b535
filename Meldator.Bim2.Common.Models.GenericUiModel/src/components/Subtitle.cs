/*
 * A subtitle component carrying a translation key from JSON "key_translation" on top of the
 * inherited base settings.
 */
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class Subtitle : BaseComponent {
		[JsonProperty("key_translation")]
		public string KeyTranslation { get; set; }
	}
}
