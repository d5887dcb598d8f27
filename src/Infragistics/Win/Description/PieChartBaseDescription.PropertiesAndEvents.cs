using System;
using Object = System.Object;
using UINativePropertyAttribute = Infragistics.Portable.Runtime.NativePropertyAttribute;
using UIPropertyAttribute = Infragistics.Portable.Runtime.ClientNameAttribute;

namespace Infragistics.Win.Description
{
    public partial class PieChartBaseDescription
    {
        #region Properties

        /// <summary>
        /// Gets or sets <see cref="PieChartBase.InnerExtent"/> property value.
        /// </summary>
        [UIPropertyAttribute("innerExtent")]
        public double InnerExtent
        {
            // A double that was never assigned reads 0, the same as an explicit 0. The MarkDirty
            // call in the setter is the only trace here that it was set.
            get { return _innerExtent; }
            set
            {
                // Every setter in this file assigns the field first and then calls MarkDirty with
                // a name that equals both the property name and its key in
                // PieChartBaseDescriptionMetadata.FillMetadata. A rename must change all three
                // together.
                _innerExtent = value;
                MarkDirty("InnerExtent");
            }
        }

        /// <summary>
        /// Gets or sets <see cref="PieChartBase.ValueMemberPath"/> property value.
        /// </summary>
        [UIPropertyAttribute("valueMemberPath")]
        public string ValueMemberPath
        {
            get { return _valueMemberPath; }
            set
            {
                // Metadata types this as a plain String. Nothing here checks that the path names a
                // member of the data.
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets <see cref="PieChartBase.LabelMemberPath"/> property value.
        /// </summary>
        [UIPropertyAttribute("labelMemberPath")]
        public string LabelMemberPath
        {
            get { return _labelMemberPath; }
            set
            {
                _labelMemberPath = value;
                MarkDirty("LabelMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets <see cref="PieChartBase.LegendLabelMemberPath"/> property value.
        /// </summary>
        [UIPropertyAttribute("legendLabelMemberPath")]
        public string LegendLabelMemberPath
        {
            get { return _legendLabelMemberPath; }
            set
            {
                _legendLabelMemberPath = value;
                MarkDirty("LegendLabelMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LabelsPosition"/> value.
        /// </summary>
        [UIPropertyAttribute("labelsPosition")]
        public string LabelsPosition
        {
            get { return _labelsPosition; }
            set
            {
                // Metadata maps this to ExportedType:string:LabelsPosition, but the setter accepts
                // any string, so a name outside that type is not rejected here.
                _labelsPosition = value;
                MarkDirty("LabelsPosition");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LabelOuterColor"/> value.
        /// </summary>
        [UIPropertyAttribute("labelOuterColor")]
        public String LabelOuterColor
        {
            get { return _labelOuterColor; }
            set
            {
                // Metadata types this as Brush, unlike the OthersCategory and SelectedSlice
                // colors, which are plain String.
                _labelOuterColor = value;
                MarkDirty("LabelOuterColor");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LabelInnerColor"/> value.
        /// </summary>
        [UIPropertyAttribute("labelInnerColor")]
        public String LabelInnerColor
        {
            get { return _labelInnerColor; }
            set
            {
                _labelInnerColor = value;
                MarkDirty("LabelInnerColor");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LeaderLineVisibility"/> value.
        /// </summary>
        [UIPropertyAttribute("leaderLineVisibility")]
        public String LeaderLineVisibility
        {
            get { return _leaderLineVisibility; }
            set
            {
                // Held as a string, although metadata maps it to the Visibility type.
                _leaderLineVisibility = value;
                MarkDirty("LeaderLineVisibility");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LeaderLineType"/> value.
        /// </summary>
        [UIPropertyAttribute("leaderLineType")]
        public String LeaderLineType
        {
            get { return _leaderLineType; }
            set
            {
                _leaderLineType = value;
                MarkDirty("LeaderLineType");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LeaderLineMargin"/> value.
        /// </summary>
        [UIPropertyAttribute("leaderLineMargin")]
        public double LeaderLineMargin
        {
            get { return _leaderLineMargin; }
            set
            {
                _leaderLineMargin = value;
                MarkDirty("LeaderLineMargin");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.OthersCategoryThreshold"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryThreshold")]
        public double OthersCategoryThreshold
        {
            get { return _othersCategoryThreshold; }
            set
            {
                _othersCategoryThreshold = value;
                MarkDirty("OthersCategoryThreshold");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.OthersCategoryType"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryType")]
        public String OthersCategoryType
        {
            get { return _othersCategoryType; }
            set
            {
                _othersCategoryType = value;
                MarkDirty("OthersCategoryType");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.OthersCategoryText"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryText")]
        public String OthersCategoryText
        {
            get { return _othersCategoryText; }
            set
            {
                _othersCategoryText = value;
                MarkDirty("OthersCategoryText");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.ExplodedRadius"/> value.
        /// </summary>
        [UIPropertyAttribute("explodedRadius")]
        public double ExplodedRadius
        {
            get { return _explodedRadius; }
            set
            {
                _explodedRadius = value;
                MarkDirty("ExplodedRadius");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.RadiusFactor"/> value.
        /// </summary>
        [UIPropertyAttribute("radiusFactor")]
        public double RadiusFactor
        {
            get { return _radiusFactor; }
            set
            {
                _radiusFactor = value;
                MarkDirty("RadiusFactor");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.AllowSliceSelection"/> value.
        /// </summary>
        [UIPropertyAttribute("allowSliceSelection")]
        public bool AllowSliceSelection
        {
            get { return _allowSliceSelection; }
            set
            {
                // AllowSliceSelection and SelectionMode are independent fields, and neither setter
                // changes the other.
                _allowSliceSelection = value;
                MarkDirty("AllowSliceSelection");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.AllowSliceExplosion"/> value.
        /// </summary>
        [UIPropertyAttribute("allowSliceExplosion")]
        public bool AllowSliceExplosion
        {
            get { return _allowSliceExplosion; }
            set
            {
                _allowSliceExplosion = value;
                MarkDirty("AllowSliceExplosion");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.ExplodedSlices"/> value.
        /// </summary>
        [UIPropertyAttribute("explodedSlices")]
        public int[] ExplodedSlices
        {
            get { return _explodedSlices; }
            set
            {
                // The array is kept by reference. Changing its elements in place does not call
                // MarkDirty; only assigning a new array reaches it.
                _explodedSlices = value;
                MarkDirty("ExplodedSlices");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LabelExtent"/> value.
        /// </summary>
        [UIPropertyAttribute("labelExtent")]
        public double LabelExtent
        {
            get { return _labelExtent; }
            set
            {
                _labelExtent = value;
                MarkDirty("LabelExtent");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.StartAngle"/> value.
        /// </summary>
        [UIPropertyAttribute("startAngle")]
        public double StartAngle
        {
            get { return _startAngle; }
            set
            {
                _startAngle = value;
                MarkDirty("StartAngle");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.SweepDirection"/> value.
        /// </summary>
        [UIPropertyAttribute("sweepDirection")]
        public string SweepDirection
        {
            get { return _sweepDirection; }
            set
            {
                _sweepDirection = value;
                MarkDirty("SweepDirection");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="OthersCategoryStyle.Fill"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryFill")]
        public String OthersCategoryFill
        {
            get { return _othersCategoryFill; }
            set
            {
                // Metadata maps this to OthersCategoryStyle.Fill for the w target, while wf keeps
                // the flat OthersCategoryFill name. The stroke, stroke thickness and opacity
                // properties below follow the same split.
                _othersCategoryFill = value;
                MarkDirty("OthersCategoryFill");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="OthersCategoryStyle.Stroke"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryStroke")]
        public String OthersCategoryStroke
        {
            get { return _othersCategoryStroke; }
            set
            {
                _othersCategoryStroke = value;
                MarkDirty("OthersCategoryStroke");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="OthersCategoryStyle.StrokeThickness"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryStrokeThickness")]
        public double OthersCategoryStrokeThickness
        {
            get { return _othersCategoryStrokeThickness; }
            set
            {
                _othersCategoryStrokeThickness = value;
                MarkDirty("OthersCategoryStrokeThickness");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="OthersCategoryStyle.Opacity"/> value.
        /// </summary>
        [UIPropertyAttribute("othersCategoryOpacity")]
        public double OthersCategoryOpacity
        {
            get { return _othersCategoryOpacity; }
            set
            {
                _othersCategoryOpacity = value;
                MarkDirty("OthersCategoryOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the Fill value.
        /// </summary>
        [UIPropertyAttribute("selectedSliceFill")]
        public String SelectedSliceFill
        {
            get { return _selectedSliceFill; }
            set
            {
                // Metadata maps this to SelectedStyle.Fill for w and to SelectedSliceFill for wf.
                // The selected-slice stroke, thickness and opacity follow the same pattern.
                _selectedSliceFill = value;
                MarkDirty("SelectedSliceFill");
            }
        }

        /// <summary>
        /// Gets or sets the Stroke value.
        /// </summary>
        [UIPropertyAttribute("selectedSliceStroke")]
        public String SelectedSliceStroke
        {
            get { return _selectedSliceStroke; }
            set
            {
                _selectedSliceStroke = value;
                MarkDirty("SelectedSliceStroke");
            }
        }

        /// <summary>
        /// Gets or sets the StrokeThickness value.
        /// </summary>
        [UIPropertyAttribute("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness
        {
            get { return _selectedSliceStrokeThickness; }
            set
            {
                _selectedSliceStrokeThickness = value;
                MarkDirty("SelectedSliceStrokeThickness");
            }
        }

        /// <summary>
        /// Gets or sets the Opacity value.
        /// </summary>
        [UIPropertyAttribute("selectedSliceOpacity")]
        public double SelectedSliceOpacity
        {
            get { return _selectedSliceOpacity; }
            set
            {
                _selectedSliceOpacity = value;
                MarkDirty("SelectedSliceOpacity");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.Brushes"/> value.
        /// </summary>
        [UIPropertyAttribute("brushes")]
        public String[] Brushes
        {
            get { return _brushes; }
            set
            {
                // The same reference rule as ExplodedSlices applies here. Metadata types both
                // Brushes and Outlines as BrushCollection:string.
                _brushes = value;
                MarkDirty("Brushes");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.Outlines"/> value.
        /// </summary>
        [UIPropertyAttribute("outlines")]
        public String[] Outlines
        {
            get { return _outlines; }
            set
            {
                _outlines = value;
                MarkDirty("Outlines");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LegendItemTemplate"/> value.
        /// </summary>
        [UIPropertyAttribute("legendItemTemplateRef")]
        public String LegendItemTemplateRef
        {
            get { return _legendItemTemplateRef; }
            set
            {
                // Holds a reference rather than a template. Metadata maps it to LegendItemTemplate
                // as DataRef::object.
                _legendItemTemplateRef = value;
                MarkDirty("LegendItemTemplateRef");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="PieChartBase.LegendItemBadgeTemplate"/> value.
        /// </summary>
        [UIPropertyAttribute("legendItemBadgeTemplateRef")]
        public String LegendItemBadgeTemplateRef
        {
            get { return _legendItemBadgeTemplateRef; }
            set
            {
                _legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether surface interaction is disabled.
        /// </summary>
        [UIPropertyAttribute("isSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled
        {
            get { return _isSurfaceInteractionDisabled; }
            set
            {
                // The field defaults to false, so interaction is not disabled until this is set.
                _isSurfaceInteractionDisabled = value;
                MarkDirty("IsSurfaceInteractionDisabled");
            }
        }

        /// <summary>
        /// Gets or sets the label formatter reference.
        /// </summary>
        /// <value>
        /// The label formatter name.
        /// </value>
        [UIPropertyAttribute("formatLabelRef")]
        public string FormatLabelRef
        {
            get { return _formatLabelRef; }
            set
            {
                // Holds a name that metadata types as MethodRef, mapped to FormatLabel on both w
                // and wf.
                _formatLabelRef = value;
                MarkDirty("FormatLabelRef");
            }
        }

        /// <summary>
        /// Gets or sets the legend label formatter reference.
        /// </summary>
        /// <value>
        /// The label formatter name.
        /// </value>
        [UIPropertyAttribute("formatLegendLabelRef")]
        public string FormatLegendLabelRef
        {
            get { return _formatLegendLabelRef; }
            set
            {
                _formatLegendLabelRef = value;
                MarkDirty("FormatLegendLabelRef");
            }
        }

        /// <summary>
        /// Gets or sets the pixel scaling ratio used for rendering.
        /// </summary>
        /// <value>
        /// The pixel scaling ratio.
        /// </value>
        [UIPropertyAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            set
            {
                // PixelScalingRatio and ActualPixelScalingRatio are stored independently, and
                // setting one leaves the other unchanged.
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }

        /// <summary>
        /// Gets or sets the actual pixel scaling ratio used for rendering.
        /// </summary>
        /// <value>
        /// The actual pixel scaling ratio.
        /// </value>
        [UIPropertyAttribute("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get { return _actualPixelScalingRatio; }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how elements are selected.
        /// </summary>
        [UIPropertyAttribute("selectionMode")]
        public String SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
                MarkDirty("SelectionMode");
            }
        }

        /// <summary>
        /// Reference to selected item client data.
        /// </summary>
        [UIPropertyAttribute("selectedItemRef")]
        public string SelectedItemRef
        {
            get { return _selectedItemRef; }
            // Metadata maps this to SelectedItem as a DataRef. It is stored apart from
            // SelectedItems, and neither setter touches the other.
            set { _selectedItemRef = value; MarkDirty("SelectedItemRef"); }
        }

        /// <summary>
        /// Gets or sets a collection of zero or more selected items.
        /// </summary>
        [UIPropertyAttribute("selectedItems")]
        public Object[] SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                // The same reference rule as ExplodedSlices applies: changing elements in place
                // never reaches MarkDirty.
                _selectedItems = value;
                MarkDirty("SelectedItems");
            }
        }

        /// <summary>
        /// Gets or sets a reference to text style to be used for PieChart.
        /// </summary>
        [UIPropertyAttribute("textStyle")]
        public String TextStyle
        {
            get { return _textStyle; }
            // Metadata types this as a plain String. It is kept separate from the font properties,
            // whose web target is routed through TextStyle transforms.
            set { _textStyle = value; MarkDirty("TextStyle"); }
        }
        #endregion Properties

        #region Native Code Events

        /// <summary>
        /// Gets or sets the LabelClick event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("LabelClickRef")]
        public string LabelClickRef
        {
            get { return _labelClick; }
            set
            {
                // Unlike the camelCase client names above, event refs use PascalCase client names,
                // and the backing field drops the Ref suffix. Metadata maps this one to
                // EventRef::labelClick.
                _labelClick = value;
                MarkDirty("LabelClickRef");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedItemChanging event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("SelectedItemChangingRef")]
        public string SelectedItemChangingRef
        {
            get { return _selectedItemChanging; }
            set
            {
                // The Changing and Changed pairs are stored and marked separately, and metadata
                // maps each to its own camelCase event name.
                _selectedItemChanging = value;
                MarkDirty("SelectedItemChangingRef");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedItemsChangingEvent event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("SelectedItemsChangingRef")]
        public string SelectedItemsChangingRef
        {
            get { return _selectedItemsChanging; }
            set
            {
                _selectedItemsChanging = value;
                MarkDirty("SelectedItemsChangingRef");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedItemChangedEvent event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("SelectedItemChangedRef")]
        public string SelectedItemChangedRef
        {
            get { return _selectedItemChanged; }
            set
            {
                _selectedItemChanged = value;
                MarkDirty("SelectedItemChangedRef");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedItemsChanged event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("SelectedItemsChangedRef")]
        public string SelectedItemsChangedRef
        {
            get { return _selectedItemsChanged; }
            set
            {
                _selectedItemsChanged = value;
                MarkDirty("SelectedItemsChangedRef");
            }
        }

        /// <summary>
        /// Gets or sets the SliceClick event notification reference.
        /// </summary>
        [UINativePropertyAttribute]
        [UIPropertyAttribute("SliceClickRef")]
        public string SliceClickRef
        {
            get { return _sliceClick; }
            set
            {
                _sliceClick = value;
                MarkDirty("SliceClickRef");
            }
        }
        #endregion Native Code Events
    }
}
