/*
 * Abstract base for column filter condition descriptions, adding no data and only reporting
 * "ColumnFilterCondition" as its Type.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide]
    [DontObfuscate]
    public abstract class ColumnFilterConditionDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "ColumnFilterCondition";
            }
        }

        public ColumnFilterConditionDescription()
        {

        }
    }
}
