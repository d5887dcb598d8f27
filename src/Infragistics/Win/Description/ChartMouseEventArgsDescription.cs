/*
 * Carries the data of a ChartMouseEventArgs description: a string item reference, a nested series
 * description and a nested series-viewer description exposed as Chart. Each setter stores its
 * value and calls MarkDirty with the Pascal-case property name.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ChartMouseEventArgsDescription : Description
    {
        private string _itemRef;
        private SeriesDescription _series;
        /// <summary>
        /// Holds a SeriesViewerDescription even though the field and the property are named for a
        /// chart.
        /// </summary>
        private SeriesViewerDescription _chart;

        public virtual string Type
        {
            get
            {
                // The same literal keys the constructor and the table in
                // ChartMouseEventArgsDescriptionMetadata.
                return "ChartMouseEventArgs";
            }
        }

        public ChartMouseEventArgsDescription()
        {

        }
        
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {
                _itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }

        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return _series;
            }
            set
            {
                _series = value;
                this.MarkDirty("Series");
            }
        }

        /// <summary>
        /// The client name is "chart", while MarkDirty and the metadata key use "Chart".
        /// </summary>
        [ClientName("chart")]
        public SeriesViewerDescription Chart
        {
            get
            {
                return _chart;
            }
            set
            {
                _chart = value;
                this.MarkDirty("Chart");
            }
        }
    }
}
