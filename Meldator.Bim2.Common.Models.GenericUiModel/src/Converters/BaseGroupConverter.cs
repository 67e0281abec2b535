/*
 * Reads a group object from JSON and builds a GenericGroup whose Type is chosen by the JSON "type"
 * string, matched after lower-casing. A "positioning" group takes software types, expansion,
 * header and rows. A "generic" group takes those plus link, warning and the incomplete-warning
 * flag. Writing is turned off, so Newtonsoft never calls WriteJson.
 */
using System;
using System.Collections.Generic;
using Meldator.Bim2.Common.Models.GenericUiModel.Groups;
using Meldator.Bim2.Common.SoftwareCommons;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Converters
{
	public class BaseGroupConverter : JsonConverter
	{
		public override bool CanWrite => false;

		/// <summary>
		/// Throws on any call; Newtonsoft does not call CanConvert for a converter attached with a
		/// JsonConverter attribute.
		/// </summary>
		public override bool CanConvert(Type objectType) { throw new NotSupportedException(); }

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Only an object token can become a group; anything else, including a JSON null,
			// returns null.
			if (reader.TokenType != JsonToken.StartObject) return null;
			JObject data = JObject.Load(reader);

			// Without a "type" key, and for any type other than the two below, the result is null;
			// a "type" whose value is JSON null makes ToLower throw.
			if (!data.ContainsKey("type")) return null;

			BaseGroup group = null;

			// Example: "type": "Generic" lowercases to "generic", so the second case runs, and
			// keys missing from data leave the group's defaults in place.
			switch (data["type"].Value<string>().ToLower())
			{
				case "positioning":
					group = new GenericGroup { Type = GroupType.Positioning };
					if (data.ContainsKey("enabled_software_types")) group.SoftwareTypes = data["enabled_software_types"].ToObject<IEnumerable<SoftwareType>>();
					if (data.ContainsKey("is_expanded")) group.IsExpanded = data["is_expanded"].Value<bool>();
					if (data.ContainsKey("header")) group.Header = data["header"].ToObject<common.Textblock>();
					if (data.ContainsKey("rows")) group.Rows = data["rows"].ToObject<IEnumerable<Row>>();
					break;
				case "generic":
					group = new GenericGroup() { Type = GroupType.Generic };
					if (data.ContainsKey("is_expanded")) group.IsExpanded = data["is_expanded"].Value<bool>();
					if (data.ContainsKey("header")) group.Header = data["header"].ToObject<common.Textblock>();
					if (data.ContainsKey("rows")) group.Rows = data["rows"].ToObject<IEnumerable<Row>>();
					// Link, Warning and ShowIncomplete live on GenericGroup, so group is cast from
					// BaseGroup to reach them.
					if (data.ContainsKey("link")) ((GenericGroup)group).Link = data["link"].ToObject<Link>();
					if (data.ContainsKey("warning")) ((GenericGroup)group).Warning = data["warning"].ToObject<Dictionary<string, string>>();
					if (data.ContainsKey("is_incomplete_warning_visible")) ((GenericGroup)group).ShowIncomplete = data["is_incomplete_warning_visible"].ToObject<bool>();
					if (data.ContainsKey("enabled_software_types")) group.SoftwareTypes = data["enabled_software_types"].ToObject<IEnumerable<SoftwareType>>();
					break;
			}

			return group;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) { throw new NotSupportedException(); }
	}
}
