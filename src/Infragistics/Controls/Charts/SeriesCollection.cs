using System;
using System.Collections.ObjectModel;
using Infragistics.Controls.Charts;

#if !DEVELOPER_CSHARP
namespace Infragistics.Controls.Charts
{
	[Infragistics.Portable.Runtime.WFWidgetAttribute]
	internal class SeriesCollection
		: ObservableCollection<Series>, 
		Infragistics.Portable.Runtime.IWidgetInternalObject
	{

		public SeriesCollection()
			: base() { }

		internal Infragistics.Win.DataVisualization.SeriesCollection ExternalObject;

		internal virtual Win.DataVisualization.SeriesCollection CreateExternalObject()
		{
			return new Win.DataVisualization.SeriesCollection(this);
		}

		object Portable.Runtime.IWidgetInternalObject.ExternalObject
		{
			get
			{
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}

		public event System.EventHandler<System.EventArgs> CollectionResetting;

		protected override void ClearItems()
		{
			if (this.CollectionResetting != null)
			{
				this.CollectionResetting(this, null);
			}

			base.ClearItems();
		}
	}
}
#endif
