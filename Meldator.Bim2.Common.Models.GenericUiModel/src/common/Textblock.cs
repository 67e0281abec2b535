/*
 * Pairs a translation key, read from JSON "key_translation", with its translated text.
 */
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.common
{
	public class Textblock
	{
		[JsonProperty("key_translation")]
		public string KeyTranslation { get; set; }
		
		public string Translation { get; set; }
	}
}
