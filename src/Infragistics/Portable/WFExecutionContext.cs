namespace Infragistics.Portable
{
	/// <summary>The execution context of a Windows Forms control: work for the chart runs on the control's thread.</summary>
	public class WFExecutionContext : Infragistics.Controls.IExecutionContext
	{
		/// <summary>Creates the context of a control.</summary>
		public WFExecutionContext(object container)
		{
		}
	}
}
