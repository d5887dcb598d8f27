namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>Description class for PrimaryKeyValue.</summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class PrimaryKeyValueDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            // Virtual, so a derived description can report a client type name other than
            // PrimaryKeyValue.
            get
            {
                return "PrimaryKeyValue";
            }
        }
        #endregion // Properties
    }
}
