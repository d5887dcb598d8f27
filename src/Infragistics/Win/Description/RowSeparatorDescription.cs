namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>Description class for RowSeparator.</summary>
    [DontHide]
    [DontObfuscate]
    public class RowSeparatorDescription : DefinitionBaseDescription
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public override string Type
        {
            // This must match the name under which RowSeparatorDescriptionMetadata registers both
            // the constructor and the metadata.
            get
            {
                return "RowSeparator";
            }
        }
        #endregion // Properties
    }
}
