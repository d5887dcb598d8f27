/*
 * Carries the data of a ChartCursorEventArgs description: a string item reference and nested
 * series and series-viewer descriptions. Each setter stores its value and passes the Pascal-case
 * property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ChartCursorEventArgsDescription : Description
    {
        private string _itemRef;
        /// <summary>
        /// Series and SeriesViewer hold other description objects rather than strings, and their
        /// metadata kind is ExportedType.
        /// </summary>
        private SeriesDescription _series;
        private SeriesViewerDescription _seriesViewer;

        public virtual string Type
        {
            get
            {
                // The same literal is used by ChartCursorEventArgsDescriptionMetadata as its
                // registration key.
                return "ChartCursorEventArgs";
            }
        }

        public ChartCursorEventArgsDescription()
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
            // Any SeriesDescription is accepted, including null; MarkDirty runs regardless.
            set
            {
                _series = value;
                this.MarkDirty("Series");
            }
        }

        [ClientName("seriesViewer")]
        public SeriesViewerDescription SeriesViewer
        {
            get
            {
                return _seriesViewer;
            }
            set
            {
                _seriesViewer = value;
                this.MarkDirty("SeriesViewer");
            }
        }
    }
}
