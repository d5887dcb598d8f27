namespace Infragistics.Controls.Charts
{
	/// <summary>What a callout's label is bound to: the series and its data item.</summary>
	internal class DataContext
	{
		/// <summary>The series.</summary>
		public Series Series { get; set; }

		/// <summary>The data item.</summary>
		public object Item { get; set; }
	}
}
