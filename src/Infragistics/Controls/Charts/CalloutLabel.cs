namespace Infragistics.Controls.Charts
{
	/// <summary>The label of a callout, and the data it is bound to.</summary>
	internal class CalloutLabel
	{
		/// <summary>The data the label is bound to.</summary>
		public object Data { get; set; }
	}
}
