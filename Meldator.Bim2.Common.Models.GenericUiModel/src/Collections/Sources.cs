/*
 * Names where a collection's data comes from: Sources groups up to three optional source settings,
 * each null when its JSON key is absent. Date and CalculationStandard default to "latest" and
 * "ec2", and Version defaults to "latest", whenever the JSON omits them.
 */
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Collections
{
	public class SelectorV2Source 
	{
		[JsonProperty("collection_name")]
		public string CollectionName { get; set; }
		
		[JsonProperty("product_key")]
		public string ProductKey { get; set; }

		/// <summary>
		/// Date has no JsonProperty, so it binds by its own name.
		/// </summary>
		public string Date { get; set; } = "latest";

		[JsonProperty("calculation_standard")]
		public string CalculationStandard { get; set; } = "ec2";
	}
	
	public class HitSelectorSource 
	{
		[JsonProperty("version")]
		public string Version { get; set; } = "latest";
	}

	public class MultiPartSelectorSource 
	{
		[JsonProperty("collection_name")]
		public string CollectionName { get; set; }
		
		[JsonProperty("product_key")]
		public string ProductKey { get; set; }

		public string Date { get; set; } = "latest";

		[JsonProperty("calculation_standard")]
		public string CalculationStandard { get; set; } = "ec2";
	}

	public class Sources 
	{
		public SelectorV2Source SelectorV2 { get; set; }
		
		public HitSelectorSource HitSelector { get; set; }
		
		public MultiPartSelectorSource MultiPart { get; set; }
	}
}
