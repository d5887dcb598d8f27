using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>Description class for CategoryAxisBase.</summary>
    [DontHide]
    [DontObfuscate]
    public abstract class CategoryAxisBaseDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            get
            {
                // This matches the name that CategoryAxisBaseDescriptionMetadata registers. It is
                // virtual, so a derived description can return its own name.
                return "CategoryAxisBase";
            }
        }
        #endregion // Properties
    }
}
