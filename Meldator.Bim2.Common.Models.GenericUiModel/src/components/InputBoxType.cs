namespace Meldator.Bim2.Common.Models.GenericUiModel.components
{
	/// <summary>
	/// The kind of value an InputBox takes; InputBox parses its "type" string into it.
	/// </summary>
	public enum InputBoxType
	{
		INTEGER
	}
}
