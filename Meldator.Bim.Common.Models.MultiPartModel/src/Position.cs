/*
 * Maps one position of a multi-part design from JSON, holding its solutions, name, creation time,
 * messages, base elements and insertion points.
 */
using System.Collections.Generic;
using System.Linq;
using Meldator.Bim2.Common.Models.ProductModel;
using Meldator.Bim2.Common.Models.ProductModel.InsertionPoint;
using Newtonsoft.Json;

namespace Meldator.Bim.Common.Models.MultiPartModel
{
    public class Position
    {
        /// <summary>
        /// The JSON key is singular although it holds a sequence, and with no initial value it
        /// stays null if absent.
        /// </summary>
        [JsonProperty("solution")]
        public IEnumerable<Solution> Solutions { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("createdAt")]
        public long CreatedAt { get; set; }
        /// <summary>
        /// Messages and BaseElements start as empty sequences, so an absent key leaves them empty
        /// rather than null.
        /// </summary>
        [JsonProperty("messages")]
        public IEnumerable<object> Messages { get; set; } = Enumerable.Empty<object>();
        [JsonProperty("base_elements")]
        public IEnumerable<object> BaseElements { get; set; } = Enumerable.Empty<object>();
        /// <summary>
        /// Also created up front, so an absent "insertion_points" key still leaves an instance.
        /// </summary>
        [JsonProperty("insertion_points")]
        public InsertionPoint InsertionPoint { get; set; } = new InsertionPoint();
    }
}
