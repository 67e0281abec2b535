/*
 * An input box whose kind comes from the JSON "type" string, defaulting to "integer"; min, max and
 * default values stay null when omitted.
 */
using System;
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class InputBox :BaseComponent 
	{
		/// <summary>
		/// Parsed on every read after upper-casing; an unknown name throws ArgumentException.
		/// </summary>
		public InputBoxType Type => (InputBoxType)Enum.Parse(typeof(InputBoxType), InputBoxTypeStr.ToUpper(), true);

		[JsonProperty("type")]
		public string InputBoxTypeStr { get; set; } = "integer";

		[JsonProperty("min_value")]
		public Property MinValue { get; set; } = null;

		[JsonProperty("max_value")]
        public Property MaxValue  { get; set; } = null;
	
		[JsonProperty("default_value")]
        public Property DefaultValue { get; set; } = null;
	}
}
