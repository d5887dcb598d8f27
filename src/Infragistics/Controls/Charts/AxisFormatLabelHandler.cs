namespace Infragistics.Controls.Charts
{
	/// <summary>Formats a value as the text of its label.</summary>
	internal delegate string AxisFormatLabelHandler(object value);
}
