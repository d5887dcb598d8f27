/*
 * Holds the settings for a CategoryItemHighlightLayer as plain fields on an annotation layer
 * description. Each property setter stores the value and then calls MarkDirty with the property's
 * own name. Those names are the same keys that CategoryItemHighlightLayerDescriptionMetadata
 * fills, and each ClientName attribute gives the camel-case form. Type returns the same string
 * that the metadata class uses when it registers the factory and the metadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>Description class for CategoryItemHighlightLayer.</summary>
    [DontHide]
    [DontObfuscate]
    public class CategoryItemHighlightLayerDescription : AnnotationLayerDescription
    {
        #region Properties

        #region TargetSeriesRef
        /// <summary>
        /// The target series is kept as a string reference, not as an object. The metadata lists it
        /// as a DataRef entry.
        /// </summary>
        string _targetSeriesRef;
        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return this._targetSeriesRef;
            }
            set
            {
                // There is no equality check, so assigning the current value again still calls
                // MarkDirty.
                this._targetSeriesRef = value;
                this.MarkDirty("TargetSeriesRef");
            }
        }
        #endregion // TargetSeriesRef

        #region MarkerTemplateRef
        /// <summary>
        /// Like TargetSeriesRef, this is a string reference that the metadata lists as a DataRef
        /// entry.
        /// </summary>
        string _markerTemplateRef;
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return this._markerTemplateRef;
            }
            set
            {
                this._markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }
        #endregion // MarkerTemplateRef

        #region UseInterpolation
        /// <summary>
        /// This and SkipUnknownValues stay false until they are set, because the fields have no
        /// initializer.
        /// </summary>
        bool _useInterpolation;
        [ClientName("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;
            }
            set
            {
                this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
            }
        }
        #endregion // UseInterpolation

        #region SkipUnknownValues
        bool _skipUnknownValues;
        [ClientName("skipUnknownValues")]
        public bool SkipUnknownValues
        {
            get
            {
                return this._skipUnknownValues;
            }
            set
            {
                this._skipUnknownValues = value;
                this.MarkDirty("SkipUnknownValues");
            }
        }
        #endregion // SkipUnknownValues

        #region HighlightType
        string _highlightType;
        [ClientName("highlightType")]
        public string HighlightType
        {
            get
            {
                return this._highlightType;
            }
            set
            {
                // No check is made against the CategoryItemHighlightType name in the metadata, so
                // any string, including null, is stored.
                this._highlightType = value;
                this.MarkDirty("HighlightType");
            }
        }
        #endregion // HighlightType

        #region BandHighlightWidth
        /// <summary>
        /// The width defaults to 0.0. No range is enforced, so a negative value or NaN is kept as
        /// given.
        /// </summary>
        double _bandHighlightWidth;
        [ClientName("bandHighlightWidth")]
        public double BandHighlightWidth
        {
            get
            {
                return this._bandHighlightWidth;
            }
            set
            {
                this._bandHighlightWidth = value;
                this.MarkDirty("BandHighlightWidth");
            }
        }
        #endregion // BandHighlightWidth

        /// <summary>The client side type name for the object that this description represents.</summary>
        public override string Type
        {
            get
            {
                // This string must match the key passed to RegisterDescriptionConstructor and
                // Register in the metadata class.
                return "CategoryItemHighlightLayer";
            }
        }
        #endregion // Properties
    }
}
