/*
 * Registers the literal filter expression with a type description context, mapping the name
 * "LiteralFilterExpression" to a constructor for its description and to a map from property names
 * to type strings. The map is built on the first Register call, starting from the base filter
 * expression entries and then adding the two literal-specific ones.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

    #region LiteralFilterExpressionDescriptionMetadata
    /// <summary>
    /// LiteralFilterExpressionDescriptionMetadata.  Use to register type descriptions.
    /// </summary>
    public class LiteralFilterExpressionDescriptionMetadata
    {
        /// <summary>
        /// Built on the first Register call and reused afterwards, even when a later call passes a
        /// different context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The base entries are filled first, so the assignments below override any base
            // entries with the same names.
            FilterExpressionDescriptionMetadata.FillMetadata(context, metadata);
            metadata["LiteralValueRef"] = "(w:LiteralValue,wf:LiteralValue)DataRef";
            metadata["LeaveUnquoted"] = "Boolean";
        }

        /// <summary>
        /// Registers metadata with the context
        /// </summary>
        /// <param name="context">description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the registration below, because _metadata stays null until the first
            // fill.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LiteralFilterExpression", () => new LiteralFilterExpressionDescription());
            context.Register("LiteralFilterExpression", _metadata);
        }
    }
    #endregion // LiteralFilterExpressionDescriptionMetadata
}
