/*
 * Top-level JSON document for a multi-part design: a design name, a user name and a list of
 * positions, which Newtonsoft.Json maps by the JsonProperty keys.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Meldator.Bim.Common.Models.MultiPartModel
{
    public class MultipartModel
    {
        [JsonProperty("design_name")]
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
        public string DesignName { get; set; }

        [JsonProperty("user_name")]
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
        public string Username { get; set; }

        /// <summary>
        /// Positions has no initial value, so it stays null when the JSON omits the key.
        /// </summary>
        [JsonProperty("positions")]
        public IEnumerable<Position> Positions { get; set; }
    }
}
