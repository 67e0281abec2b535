using System.Collections.Generic;

namespace Meldator.Bim2.Common.Models.GenericUiModel.Groups
{
	/// <summary>
	/// A generic or positioning group; only generic groups read Link, Warning and ShowIncomplete.
	/// </summary>
	public class GenericGroup : BaseGroup
	{
		public Link Link { get; set; }

		public Dictionary<string, string> Warning { get; set; }

		public bool ShowIncomplete { get; set; }
	}
}
