using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>Description class for Point.</summary>
    [DontHide]
    [DontObfuscate]
    public class PointDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            // Derived descriptions can override this virtual property to report their own client
            // type name instead of Point.
            get
            {
                return "Point";
            }
        }
        #endregion // Properties
    }
}
