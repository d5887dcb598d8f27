namespace Infragistics.Portable.Runtime
{
	/// <summary>An internal object that hands out its public wrapper.</summary>
	public interface IWidgetInternalObject
	{
		/// <summary>The public wrapper of this object.</summary>
		object ExternalObject { get; }
	}
}
