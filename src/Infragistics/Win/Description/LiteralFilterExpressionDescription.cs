/*
 * Holds the two settings of a literal filter expression description, a string reference and an
 * unquoted flag, and reports the client type name it is registered under. Each setter stores the
 * new value and then calls MarkDirty with the property's name, so every change is recorded per
 * property.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>Description class for LiteralFilterExpression.</summary>
    [DontHide]
    [DontObfuscate]
    public class LiteralFilterExpressionDescription : FilterExpressionDescription
    {
        #region Properties

        #region LiteralValueRef
        string _literalValueRef;
        [ClientName("literalValueRef")]
        public string LiteralValueRef
        {
            get
            {
                return this._literalValueRef;
            }
            set
            {
                this._literalValueRef = value;
                // MarkDirty runs after the field is assigned, so the stored value is already
                // current when the change is marked; the name passed is the C# property name, not
                // the camel-case client name.
                this.MarkDirty("LiteralValueRef");
            }
        }
        #endregion // LiteralValueRef

        #region LeaveUnquoted
        bool _leaveUnquoted;
        [ClientName("leaveUnquoted")]
        public bool LeaveUnquoted
        {
            get
            {
                return this._leaveUnquoted;
            }
            set
            {
                this._leaveUnquoted = value;
                this.MarkDirty("LeaveUnquoted");
            }
        }
        #endregion // LeaveUnquoted

        /// <summary>The client side type name for the object that this description represents.</summary>
        public override string Type
        {
            get
            {
                // Matches the name under which the metadata class registers this description's
                // constructor and metadata.
                return "LiteralFilterExpression";
            }
        }
        #endregion // Properties
    }
}
