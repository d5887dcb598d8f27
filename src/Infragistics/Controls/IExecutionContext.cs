namespace Infragistics.Controls
{
	/// <summary>Where a control runs the work of its views.</summary>
	public interface IExecutionContext
	{
	}
}
