/*
 * Describes a high-density scatter series on top of SeriesDescription. It holds references to an X
 * and a Y axis, member paths for the X and Y values, two boolean switches, a heat range with a
 * color for each end, a point extent and a progressive status. Every property is a private field
 * plus a setter that assigns the value and passes the C# property name to MarkDirty. There is no
 * validation and no link between related values, so HeatMinimum may be set above HeatMaximum
 * without any error here.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides a class for describing a HighDensityScatterSeries.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class HighDensityScatterSeriesDescription :  SeriesDescription 
    {
        /// <summary>
        /// Overrides the base Type, so an instance reports HighDensityScatterSeries, the same name
        /// the metadata class uses for its factory and map.
        /// </summary>
        public override string Type
        {
            get { return "HighDensityScatterSeries"; }
        }

        public HighDensityScatterSeriesDescription()
        {
        }

        /// <summary>
        /// Holds a reference string for the axis rather than the axis itself. The metadata tags it
        /// DataRef with XAxis in its prefix and a trailing object part.
        /// </summary>
        private string _xAxisRef;
        /// <summary>
        /// Gets or sets XAxisRef.
        /// </summary>
        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get
            {
                return this._xAxisRef;
            }
            set
            {
                this._xAxisRef = value;
                this.MarkDirty("XAxisRef");
            }
        }

        /// <summary>
        /// Mirrors XAxisRef for the Y axis. The two are set separately, so one can be null while
        /// the other is set.
        /// </summary>
        private string _yAxisRef;
        /// <summary>
        /// Gets or sets YAxisRef.
        /// </summary>
        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get
            {
                return this._yAxisRef;
            }
            set
            {
                this._yAxisRef = value;
                this.MarkDirty("YAxisRef");
            }
        }

        /// <summary>
        /// Member paths are plain strings with no check that they name a member. XMemberPath and
        /// YMemberPath are set independently.
        /// </summary>
        private string _xMemberPath;
        /// <summary>
        /// Gets or sets XMemberPath.
        /// </summary>
        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get
            {
                return this._xMemberPath;
            }
            set
            {
                this._xMemberPath = value;
                this.MarkDirty("XMemberPath");
            }
        }

        private string _yMemberPath;
        /// <summary>
        /// Gets or sets YMemberPath.
        /// </summary>
        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get
            {
                return this._yMemberPath;
            }
            set
            {
                this._yMemberPath = value;
                this.MarkDirty("YMemberPath");
            }
        }

        /// <summary>
        /// False until set, as is ProgressiveLoad. The metadata tags both Boolean.
        /// </summary>
        private bool _useBruteForce;
        /// <summary>
        /// Gets or sets UseBruteForce.
        /// </summary>
        [ClientName("useBruteForce")]
        public bool UseBruteForce
        {
            get
            {
                return this._useBruteForce;
            }
            set
            {
                this._useBruteForce = value;
                this.MarkDirty("UseBruteForce");
            }
        }

        private bool _progressiveLoad;
        /// <summary>
        /// Gets or sets ProgressiveLoad.
        /// </summary>
        [ClientName("progressiveLoad")]
        public bool ProgressiveLoad
        {
            get
            {
                return this._progressiveLoad;
            }
            set
            {
                this._progressiveLoad = value;
                this.MarkDirty("ProgressiveLoad");
            }
        }

        /// <summary>
        /// HeatMinimum and HeatMaximum are both 0.0 until set, so a fresh description has a range
        /// from 0 to 0. The metadata types them Number:double.
        /// </summary>
        private double _heatMinimum;
        /// <summary>
        /// Gets or sets HeatMinimum.
        /// </summary>
        [ClientName("heatMinimum")]
        public double HeatMinimum
        {
            get
            {
                return this._heatMinimum;
            }
            set
            {
                this._heatMinimum = value;
                this.MarkDirty("HeatMinimum");
            }
        }

        private double _heatMaximum;
        /// <summary>
        /// Gets or sets HeatMaximum.
        /// </summary>
        [ClientName("heatMaximum")]
        public double HeatMaximum
        {
            get
            {
                return this._heatMaximum;
            }
            set
            {
                this._heatMaximum = value;
                // Marks only HeatMaximum dirty. HeatMinimum is not touched, even though the two
                // form one range.
                this.MarkDirty("HeatMaximum");
            }
        }

        /// <summary>
        /// Colors are held as strings and tagged Color in the metadata. This setter does no parsing
        /// or format check.
        /// </summary>
        private string _heatMinimumColor;
        /// <summary>
        /// Gets or sets HeatMinimumColor.
        /// </summary>
        [ClientName("heatMinimumColor")]
        public string HeatMinimumColor
        {
            get
            {
                return this._heatMinimumColor;
            }
            set
            {
                this._heatMinimumColor = value;
                this.MarkDirty("HeatMinimumColor");
            }
        }

        private string _heatMaximumColor;
        /// <summary>
        /// Gets or sets HeatMaximumColor.
        /// </summary>
        [ClientName("heatMaximumColor")]
        public string HeatMaximumColor
        {
            get
            {
                return this._heatMaximumColor;
            }
            set
            {
                this._heatMaximumColor = value;
                this.MarkDirty("HeatMaximumColor");
            }
        }

        /// <summary>
        /// An int that is 0 until set and tagged Number:int. Negative values are stored as given.
        /// </summary>
        private int _pointExtent;
        /// <summary>
        /// Gets or sets PointExtent.
        /// </summary>
        [ClientName("pointExtent")]
        public int PointExtent
        {
            get
            {
                return this._pointExtent;
            }
            set
            {
                this._pointExtent = value;
                this.MarkDirty("PointExtent");
            }
        }

        /// <summary>
        /// Also an int tagged Number:int. Here it is a settable value like the rest, not something
        /// this class computes.
        /// </summary>
        private int _progressiveStatus;
        /// <summary>
        /// Gets or sets ProgressiveStatus.
        /// </summary>
        [ClientName("progressiveStatus")]
        public int ProgressiveStatus
        {
            get
            {
                return this._progressiveStatus;
            }
            set
            {
                this._progressiveStatus = value;
                this.MarkDirty("ProgressiveStatus");
            }
        }

    }
}
