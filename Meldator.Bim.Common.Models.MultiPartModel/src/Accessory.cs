/*
 * Describes one accessory as a JSON object with "id", "reference" and "origin" keys, which
 * Newtonsoft.Json reads and writes through the attributed properties.
 */
using System.Diagnostics.CodeAnalysis;
using Meldator.Bim2.Common.Models.ProductModel.Bim.Common;
using Newtonsoft.Json;

namespace Meldator.Bim.Common.Models.MultiPartModel
{
    public class Accessory
    {
        [JsonProperty("id")]
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
        public string Id { get; set; }

        [JsonProperty("reference")]
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
        public string Reference { get; set; }
        /// <summary>
        /// Origin comes from the product model namespace, so its own serialized object sits nested
        /// under the "origin" key.
        /// </summary>
        [JsonProperty("origin")]
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
        public Origin Origin { get; set; }
    }
}
