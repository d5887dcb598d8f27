namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>Description class for FilterExpression.</summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class FilterExpressionDescription : Description
    {
        #region Properties

        /// <summary>The client side type name for the object that this description represents.</summary>
        public virtual string Type
        {
            get
            {
                // Matches the FilterExpression key. The class is abstract, so it cannot be created
                // directly.
                return "FilterExpression";
            }
        }
        #endregion // Properties
    }
}
