namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the CalloutLabelUpdating event.
	/// </summary>
	#region Infragistics Source Cleanup (Region)
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.XamWidgetAttribute()]
	[Infragistics.Portable.Runtime.WFWidgetAttribute()]
	#endregion // Infragistics Source Cleanup (Region)
	internal class CalloutLabelUpdatingEventArgs :
	#region Infragistics Source Cleanup (Region)
		Infragistics.Portable.Runtime.IWidgetInternalObject
	#endregion // Infragistics Source Cleanup (Region)
	{
		#region Members

		#region External Object Related

		internal Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs CreateExternalObject()
		{
			// The wrapper is built around this instance.
			return new Infragistics.Win.DataVisualization.CalloutLabelUpdatingEventArgs(this);
		}

		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			// The created wrapper is not stored in the field, so while it is null each read builds
			// a new instance and identity comparisons between reads fail.
			get { return this.ExternalObject ?? this.CreateExternalObject(); }
		}
		#endregion //External Object Related

		#endregion Members

		#region Public Properties

		#region XValue
		/// <summary>
		/// Gets the x-value for the callout's point.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("xValue")]
		public object XValue { get; internal set; }
		#endregion // XValue

		#region YValue
		/// <summary>
		/// Gets the y-value for the callout's point.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("yValue")]
		public object YValue { get; internal set; }
		#endregion // YValue
  
		#region Item
		/// <summary>
		/// Gets the data item that will be used to generate the annotation's label.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("item")]
		public object Item { get; internal set; }
		#endregion // Item
       
		#region Label
        /// <summary>
		/// Gets or sets the label using the event data.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("label")]
		public object Label 
		{
			// Label is the only member with a public setter; XValue, YValue and Item are set only
			// within the assembly, so Label is the value a handler writes back.
			get; 
			set;
		} 
        #endregion // Label
		#endregion // Public Properties
	}
}
