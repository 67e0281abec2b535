/*
 * A picture component whose Source string binds from JSON by name.
 */
namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class Picture : BaseComponent 
	{ 
		public string Source { get; set; }
	}
}
