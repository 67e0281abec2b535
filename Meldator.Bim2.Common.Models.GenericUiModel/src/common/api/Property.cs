/*
 * Describes one option or value. JSON "unit" and "source" arrive as raw strings, while the typed
 * Unit and Source are JSON-ignored and keep NOT_SET and NOT_LOADED unless code sets them.
 */
using Meldator.Bim2.Common.Api.Common;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.common.api
{
    public class Property
    {
        public string Display { get; set; }

        public string Key { get; set; } = null;

        public object Default { get; set; } = null;

        [JsonProperty("unit")]
        public string unitValue { get; set; } = null;

        [JsonIgnore]
        public Unit Unit { get; set; } = Unit.NOT_SET;

        [JsonProperty("source")]
        public string sourceValue { get; set; } = null;

        [JsonIgnore]
        public Source Source { get; set; } = Source.NOT_LOADED;
    }
}
