/*
 * A toggle button component whose Selected state is described by one Property.
 */
using Meldator.Bim2.Common.Models.GenericUiModel.common.api;
using Newtonsoft.Json;

namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	public class ToggleButton : BaseComponent
	{
		public Property Selected { get; set; }
	}
}
