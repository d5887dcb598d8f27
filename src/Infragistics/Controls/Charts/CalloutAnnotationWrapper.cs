namespace Infragistics.Controls.Charts
{
	/// <summary>What a callout layer keeps of a callout annotation while it shows it.</summary>
	internal class CalloutAnnotationWrapper
	{
		/// <summary>The callout's label, or null.</summary>
		public CalloutLabel Label { get; set; }
	}
}
