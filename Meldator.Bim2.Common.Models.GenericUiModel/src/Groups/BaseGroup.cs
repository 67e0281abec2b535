using System.Collections.Generic;
using Meldator.Bim2.Common.Models.GenericUiModel.common;
using Meldator.Bim2.Common.Models.GenericUiModel.Converters;
using Meldator.Bim2.Common.SoftwareCommons;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Groups
{
	/// <summary>
	/// A group of rows in the generic UI. Read through BaseGroupConverter, which picks the
	/// concrete group from the "type" key.
	/// </summary>
	[JsonConverter(typeof(BaseGroupConverter))]
	public abstract class BaseGroup
	{
		public GroupType Type { get; set; }

		public IEnumerable<SoftwareType> SoftwareTypes { get; set; }

		public bool IsExpanded { get; set; }

		public Textblock Header { get; set; }

		public IEnumerable<Row> Rows { get; set; }
	}

	public enum GroupType
	{
		Generic,
		Positioning
	}

	/// <summary>
	/// One row of a group.
	/// </summary>
	public class Row
	{
	}

	/// <summary>
	/// The link a generic group shows.
	/// </summary>
	public class Link
	{
	}
}
