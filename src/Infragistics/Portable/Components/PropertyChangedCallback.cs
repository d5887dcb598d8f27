namespace Infragistics.Portable.Components
{
	/// <summary>Runs when the value of a DependencyProperty changes.</summary>
	public delegate void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e);
}
