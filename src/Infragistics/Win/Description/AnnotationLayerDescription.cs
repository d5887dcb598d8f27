using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>Description class for AnnotationLayer.</summary>
    [DontHide]
    [DontObfuscate]
    public abstract class AnnotationLayerDescription : SeriesDescription
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public override string Type
        {
            get
            {
                // This is the same name that AnnotationLayerDescriptionMetadata registers for this
                // type.
                return "AnnotationLayer";
            }
        }
        #endregion // Properties
    }
}
