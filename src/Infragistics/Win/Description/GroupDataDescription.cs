/*
 * Describes one group in grouped data as a group name, a reference to the group's value, and
 * formatted text. All three are strings kept in private fields, and each setter assigns and then
 * passes the property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GroupDataDescription :  Description 
    {
        public virtual string Type
        {
            get { return "GroupData"; }
        }

        public GroupDataDescription()
        {
        }

        private string _groupName;
        /// <summary>
        /// Gets or sets GroupName.
        /// </summary>
        [ClientName("groupName")]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                this._groupName = value;
                this.MarkDirty("GroupName");
            }
        }

        /// <summary>
        /// Holds a reference string, not the value itself. The metadata tags it DataRef with
        /// GroupValue in its prefix.
        /// </summary>
        private string _groupValueRef;
        /// <summary>
        /// Gets or sets GroupValueRef.
        /// </summary>
        [ClientName("groupValueRef")]
        public string GroupValueRef
        {
            get
            {
                return this._groupValueRef;
            }
            set
            {
                this._groupValueRef = value;
                this.MarkDirty("GroupValueRef");
            }
        }

        /// <summary>
        /// Kept apart from GroupValueRef. Nothing here derives one from the other, and the two are
        /// set independently.
        /// </summary>
        private string _formattedText;
        /// <summary>
        /// Gets or sets FormattedText.
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get
            {
                return this._formattedText;
            }
            set
            {
                this._formattedText = value;
                this.MarkDirty("FormattedText");
            }
        }

    }
}
