namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    #region LiveGridFilterDialogDescription
    /// <summary>
    /// LiveGridFilterDialogDescription
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LiveGridFilterDialogDescription : Description
    {
        #region Methods

        // This region exists for consistency of file format only.

        #endregion // Methods

        #region Members

        private bool _isAnimationEnabled;
        /// <summary>
        /// The requested ratio. ActualPixelScalingRatio holds the one in use, kept as a separate
        /// field so that setting one never changes the other.
        /// </summary>
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private string _dialogOpening;
        private string _filterChanging;
        private string _filterChanged;

        #endregion // Members

        #region Properties

        #region Public Properties

        #region Type

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Fixed name for this description. Subclasses may override it.
                return "LiveGridFilterDialog";
            }
        }

        #endregion // Type

        #region IsAnimationEnabled

        /// <summary>
        /// Indicates whether dialog animation is enabled.
        /// </summary>
        [ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get { return _isAnimationEnabled; }
            // Every assignment marks the property dirty, even when the value is unchanged. The
            // MarkDirty name is the C# property name, not the ClientName, so keep it in step when
            // renaming.
            set { this._isAnimationEnabled = value; this.MarkDirty("IsAnimationEnabled"); }
        }
        #endregion // IsAnimationEnabled

        #region PixelScalingRatio

        /// <summary>
        /// Gets/sets the factor by which to override the pixel density, used to scale the image rendering.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            set { this._pixelScalingRatio = value; this.MarkDirty("PixelScalingRatio"); }
        }
        #endregion // PixelScalingRatio

        #region ActualPixelScalingRatio

        /// <summary>
        /// Actual pixel scaling ratio being used for this dialog.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get { return _actualPixelScalingRatio; }
            set { this._actualPixelScalingRatio = value; this.MarkDirty("ActualPixelScalingRatio"); }
        }
        #endregion // ActualPixelScalingRatio

        #region DialogOpeningRef

        /// <summary>
        /// Fires when dialog is opening or opened.
        /// </summary>
        [NativeProperty]
        [ClientName("DialogOpeningRef")]
        public string DialogOpeningRef
        {
            // Holds a string reference to a handler, not a delegate. The backing field drops the
            // "Ref" suffix.
            get { return _dialogOpening; }
            set { _dialogOpening = value; this.MarkDirty("DialogOpeningRef"); }
        }
        #endregion // DialogOpeningRef

        #region FilterChangingRef

        /// <summary>
        /// Fires when a filter is about to be applied. Return true from callback to cancel the filter.
        /// </summary>
        [NativeProperty]
        [ClientName("FilterChangingRef")]
        public string FilterChangingRef
        {
            get { return _filterChanging; }
            // The ClientName for these Ref properties matches the property name exactly, unlike
            // the camel-cased value properties above.
            set { _filterChanging = value; this.MarkDirty("FilterChangingRef"); }
        }
        #endregion // FilterChangingRef

        #region FilterChangedRef

        /// <summary>
        /// Fires when a filter has been applied.
        /// </summary>
        [NativeProperty]
        [ClientName("FilterChangedRef")]
        public string FilterChangedRef
        {
            get { return _filterChanged; }
            set { _filterChanged = value; this.MarkDirty("FilterChangedRef"); }
        }
        #endregion // FilterChangedRef

        #endregion

        #endregion
    }
    #endregion // LiveGridFilterDialogDescription
}
