/*
 * Holds the metadata for the filter dialog row description. Six properties are mapped to type tags
 * on first use, and the map is cached statically. Register then adds a factory that creates
 * GridFilterDialogViewModelRowDescription and registers the map under
 * GridFilterDialogViewModelRow.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;
    using System.Collections.Generic;

    public class GridFilterDialogViewModelRowDescriptionMetadata
    {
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
        
            // Array tags carry the element type after the first colon. This one adds a third part
            // naming ColumnComparisonConditionOperatorType, while Operators and OperandNumber stop
            // at string and int.
            metadata["OperatorTypes"] = "Array:string:ColumnComparisonConditionOperatorType";
            metadata["Operators"] = "Array:string";
            metadata["CurrentOperator"] = "String";
            metadata["OperandNumber"] = "Array:int";
            // The two operand refs differ only in the name inside the parentheses.
            metadata["Operand1Ref"] = "(w:Operand1,wf:Operand1)DataRef";
            metadata["Operand2Ref"] = "(w:Operand2,wf:Operand2)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridFilterDialogViewModelRow", new Func<object>(() => { return new GridFilterDialogViewModelRowDescription(); }));

            context.Register("GridFilterDialogViewModelRow", _metadata);
        }
    }

}
