using Infragistics.Portable.Runtime;
using System;
using Object = System.Object;
using UINativePropertyAttribute = Infragistics.Portable.Runtime.NativePropertyAttribute;
using UIPropertyAttribute = Infragistics.Portable.Runtime.ClientNameAttribute;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of Pie Chart.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract partial class PieChartBaseDescription : Description
    {
        #region Fields

        /// <summary>
        /// No field has an initializer, so each one holds its type default (null, 0 or false) until
        /// its setter runs.
        /// </summary>
        private string _tooltipTemplateRef;
        private string _dataSourceRef;
        private String _fontFamily;
        private double _fontSize;
        private String _fontWeight;
        private String _fontStyle;
        private double _innerExtent;
        private string _valueMemberPath;
        private string _labelMemberPath;
        private string _legendLabelMemberPath;
        private string _labelsPosition;
        private String _labelOuterColor;
        private String _labelInnerColor;
        private String _leaderLineVisibility;
        private String _leaderLineType;
        private double _leaderLineMargin;
        private double _othersCategoryThreshold;
        private String _othersCategoryType;
        private String _othersCategoryText;
        private double _explodedRadius;
        private double _radiusFactor;
        private bool _allowSliceSelection;
        private bool _allowSliceExplosion;
        private int[] _explodedSlices;
        private double _labelExtent;
        private double _startAngle;
        private string _sweepDirection;
        private String _othersCategoryFill;
        private String _othersCategoryStroke;
        private double _othersCategoryStrokeThickness;
        private double _othersCategoryOpacity;
        private String _selectedSliceFill;
        private String _selectedSliceStroke;
        private double _selectedSliceStrokeThickness;
        private double _selectedSliceOpacity;
        private String[] _brushes;
        private String[] _outlines;
        private String _legendItemTemplateRef;
        private String _legendItemBadgeTemplateRef;
        private bool _isSurfaceInteractionDisabled;
        private string _formatLabelRef;
        private string _formatLegendLabelRef;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private string _selectionMode;
        private string _selectedItemRef;
        private Object[] _selectedItems;
        private string _textStyle;
        private string _labelClick;
        private string _selectedItemChanging;
        private string _selectedItemsChanging;
        private string _selectedItemChanged;
        private string _selectedItemsChanged;
        private string _sliceClick;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets <see cref="PieChartBase.TooltipTemplate"/> property value.
        /// </summary>
        [UIPropertyAttribute("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            // Declared in this file rather than with the other properties, but it is still marked
            // through MarkDirty and keyed under the same name in metadata.
            get { return _tooltipTemplateRef; }
            set
            {
                _tooltipTemplateRef = value;
                MarkDirty("TooltipTemplateRef");
            }
        }

        /// <summary>
        /// Gets or sets the reference to client data source.
        /// </summary>
        public string DataSourceRef
        {
            // Carries no client-name attribute. Metadata maps it to ItemsSource for w as a DataRef
            // String.
            get { return _dataSourceRef; }
            set { _dataSourceRef = value; MarkDirty("DataSourceRef"); }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.FontFamily"/> value.
        /// </summary>
        /// <value>
        /// The font family. If not set - will use theme value.
        /// </value>
        public String FontFamily
        {
            // The font properties also carry no client-name attribute. Their metadata maps each
            // one to per-target names and transforms, with web going through TextStyle.
            get { return _fontFamily; }
            set { _fontFamily = value; MarkDirty("FontFamily"); }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.FontSize"/> value.
        /// </summary>
        /// <value>
        /// The font size. If not set - will use theme value.
        /// </value>
        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; MarkDirty("FontSize"); }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.FontWeight"/> value.
        /// </summary>
        /// <value>
        /// The font weight. If not set - will use theme value.
        /// </value>
        public String FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; MarkDirty("FontWeight"); }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.FontStyle"/> value.
        /// </summary>
        /// <value>
        /// The font style. If not set - will use theme value.
        /// </value>
        public String FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; MarkDirty("FontStyle"); }
        }

        /// <summary>
        /// Returns the type of the control.
        /// </summary>
        public virtual string Type
        {
            // This string matches the key that PieChartBaseDescriptionMetadata.Register passes to
            // context.Register. Derived descriptions override it to return their own key.
            get { return "PieChartBase"; }
        }

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="PieChartBaseDescription"/> class.
        /// </summary>
        public PieChartBaseDescription() : base() { }
    }
}
