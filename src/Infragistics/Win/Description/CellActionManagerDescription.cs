using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>Description class for CellActionManager.</summary>
    [DontHide]
    [DontObfuscate]
    public class CellActionManagerDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            get
            {
                // The cell info's ActionManager property holds an instance of this description.
                return "CellActionManager";
            }
        }
        #endregion // Properties
    }
}
