/*
 * Keeps callout annotations in an observable list and adds a CollectionResetting event that fires
 * before ClearItems empties it. Subscribers can therefore still read the items about to be
 * removed; the base class then raises its own Reset notification.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// a collection of callouts.
	/// </summary>
	#region Infragistics Source Cleanup (Region)
	[Infragistics.Portable.Runtime.WidgetAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	#endregion // Infragistics Source Cleanup (Region)
	internal class CalloutAnnotationCollection : System.Collections.ObjectModel.ObservableCollection<CalloutAnnotation>, Infragistics.Portable.Runtime.IWidgetInternalObject
	{
		#region External Object Related

		internal Infragistics.Win.DataVisualization.CalloutAnnotationCollection ExternalObject;

		/// <summary>
		/// Virtual factory for the wrapper; the interface getter calls it whenever ExternalObject
		/// is null.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.CalloutAnnotationCollection CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.CalloutAnnotationCollection(this);
		}

		object Infragistics.Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			get { return this.ExternalObject ?? this.CreateExternalObject(); }
		}
		#endregion //External Object Related
        
        #region Overrides

		/// <summary>
		/// Occurs when collection is about to be reset.
		/// </summary>
		public event System.EventHandler<System.EventArgs> CollectionResetting;

        #region ClearItems

        /// <summary>
        /// Removes all items from collection.
        /// </summary>
        protected override void ClearItems()
        { 
            var handler = this.CollectionResetting;
			if (handler != null)
			{
				// Handlers receive null instead of EventArgs.Empty, so they must not dereference
				// the args.
				handler(this, null);
			}

			// Runs only after every resetting handler returns, so the items are still present
			// while those handlers run.
			base.ClearItems();
        }
        #endregion
    
        #endregion
	}
}
