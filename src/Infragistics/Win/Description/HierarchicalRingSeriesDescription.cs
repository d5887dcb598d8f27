/*
 * Describes a hierarchical ring series by adding one string, ChildrenMemberPath, to everything
 * RingSeriesBaseDescription holds. Its setter stores the value and passes the name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class HierarchicalRingSeriesDescription :  RingSeriesBaseDescription 
    {
        public override string Type
        {
            get { return "HierarchicalRingSeries"; }
        }

        public HierarchicalRingSeriesDescription()
        {
        }

        /// <summary>
        /// Stored as a plain path string. The metadata tags it String, and nothing checks it here.
        /// </summary>
        private string _childrenMemberPath;
        /// <summary>
        /// Gets or sets ChildrenMemberPath.
        /// </summary>
        [ClientName("childrenMemberPath")]
        public string ChildrenMemberPath
        {
            get
            {
                return this._childrenMemberPath;
            }
            set
            {
                this._childrenMemberPath = value;
                this.MarkDirty("ChildrenMemberPath");
            }
        }

    }
}
