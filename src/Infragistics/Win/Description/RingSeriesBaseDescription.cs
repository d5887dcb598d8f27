namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>Description class for RingSeriesBase.</summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class RingSeriesBaseDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            // Derived ring series descriptions override this virtual property to give their own
            // client type name.
            get
            {
                return "RingSeriesBase";
            }
        }
        #endregion // Properties
    }
}
