/*
 * Carries a ChartSeriesEventArgs description with one nested series description. The setter stores
 * the value and calls MarkDirty with "Series".
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public class ChartSeriesEventArgsDescription : Description
    {
        private SeriesDescription _series;

        public virtual string Type
        {
            get
            {
                return "ChartSeriesEventArgs";
            }
        }

        public ChartSeriesEventArgsDescription()
        {

        }
        
        /// <summary>
        /// Any SeriesDescription is accepted, including null, and there is no equality check before
        /// MarkDirty.
        /// </summary>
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
    }
}
