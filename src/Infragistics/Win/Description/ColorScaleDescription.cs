/*
 * Abstract base for color scale descriptions, holding one event-reference string. Its setter
 * stores the value and calls MarkDirty with "PropertyUpdatedRef".
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public abstract class ColorScaleDescription : Description
    {
        /// <summary>
        /// Backs PropertyUpdatedRef, even though the field name has no Ref suffix.
        /// </summary>
        private string _propertyUpdated;

        /// <summary>
        /// Virtual and returns "ColorScale", the key ColorScaleDescriptionMetadata registers under.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ColorScale";
            }
        }

        public ColorScaleDescription()
        {

        }
        
        /// <summary>
        /// Unlike the other properties shown, this ClientName matches the C# name exactly,
        /// including the leading capital.
        /// </summary>
        [NativeProperty]
        [ClientName("PropertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get
            {
                return _propertyUpdated;
            }
            set
            {
                _propertyUpdated = value;
                this.MarkDirty("PropertyUpdatedRef");
            }
        }
    }
}
