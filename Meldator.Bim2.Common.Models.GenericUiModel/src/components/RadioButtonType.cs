namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	/// <summary>
	/// How a RadioButton shows its options.
	/// </summary>
	public enum RadioButtonType
	{
		NORMAL
	}
}
