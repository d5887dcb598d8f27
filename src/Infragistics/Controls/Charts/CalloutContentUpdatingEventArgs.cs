namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the CalloutContentUpdating event.
	/// </summary>
	#region Infragistics Source Cleanup (Region)
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.XamWidgetAttribute()]
	[Infragistics.Portable.Runtime.WFWidgetAttribute()]
	#endregion // Infragistics Source Cleanup (Region)
	internal class CalloutContentUpdatingEventArgs :
	#region Infragistics Source Cleanup (Region)
		Infragistics.Portable.Runtime.IWidgetInternalObject
	#endregion // Infragistics Source Cleanup (Region)
	{
		#region Members

		#region External Object Related

		internal Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs CreateExternalObject()
		{
			// The wrapper is built around this instance.
			return new Infragistics.Win.DataVisualization.CalloutContentUpdatingEventArgs(this);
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
		/// Gets the XValue for the callout's point.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("xValue")]
		public object XValue { get; internal set; }
		#endregion // XValue

		#region YValue
		/// <summary>
		/// Gets the YValue for the callout's point.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("yValue")]
		public object YValue { get; internal set; }
		#endregion // YValue
  
		#region Item
		/// <summary>
		/// Gets the data item that will be used to generate the callout's content.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("item")]
		public object Item { get; internal set; }
		#endregion // Item
       
		#region Content
        /// <summary>
		/// Gets or sets the content using the event data.
		/// </summary>
		[Infragistics.Portable.Runtime.JSClientNameAttribute("content")]
		public object Content 
		{
			// Content is the only member with a public setter; XValue, YValue and Item are set
			// only within the assembly, so Content is the value a handler writes back.
			get; 
			set;
		}
        #endregion // Content
		#endregion // Public Properties
	}
}
