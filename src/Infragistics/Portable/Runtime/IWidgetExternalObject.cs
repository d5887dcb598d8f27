namespace Infragistics.Portable.Runtime
{
	/// <summary>A public wrapper that hands back the internal object it wraps.</summary>
	public interface IWidgetExternalObject
	{
		/// <summary>The internal object this wrapper wraps.</summary>
		object InternalObject { get; }
	}
}
