/*
 * Describes a grid header as an abstract extension of DefinitionBaseDescription that adds four
 * integer paddings: left, top, right and bottom. Only subclasses can be created, which is also why
 * the metadata class registers its map without a constructor. Each padding setter stores the int
 * and passes the property name to MarkDirty.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides a description for an XamGrid Header
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class HeaderDescription :  DefinitionBaseDescription 
    {
        /// <summary>
        /// Returns Header unless a subclass overrides it again, since an override stays virtual.
        /// </summary>
        public override string Type
        {
            get { return "Header"; }
        }

        /// <summary>
        /// Public, but reachable only through a subclass constructor because the class is abstract.
        /// </summary>
        public HeaderDescription()
        {
        }

        /// <summary>
        /// Each padding is 0 until set and has no range check, so negative values are stored as
        /// given.
        /// </summary>
        private int _paddingLeft;
        /// <summary>
        /// Gets or sets PaddingLeft.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                this._paddingLeft = value;
                this.MarkDirty("PaddingLeft");
            }
        }

        private int _paddingTop;
        /// <summary>
        /// Gets or sets PaddingTop.
        /// </summary>
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return this._paddingTop;
            }
            set
            {
                this._paddingTop = value;
                // Setting one side marks only that side dirty; the other three paddings are left
                // untouched.
                this.MarkDirty("PaddingTop");
            }
        }

        private int _paddingRight;
        /// <summary>
        /// Gets or sets PaddingRight.
        /// </summary>
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return this._paddingRight;
            }
            set
            {
                this._paddingRight = value;
                this.MarkDirty("PaddingRight");
            }
        }

        private int _paddingBottom;
        /// <summary>
        /// Gets or sets PaddingBottom.
        /// </summary>
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                this._paddingBottom = value;
                this.MarkDirty("PaddingBottom");
            }
        }

    }
}
