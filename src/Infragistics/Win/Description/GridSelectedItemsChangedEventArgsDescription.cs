namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    using System.ComponentModel;

    /// <summary>
    /// Provides data for the GridSelectedItemsChanged event of the XamDataGrid.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class GridSelectedItemsChangedEventArgsDescription :  Description 
    {
        /// <summary>
        /// No properties, so only this name and the constructor registration identify it.
        /// </summary>
        public virtual string Type
        {
            get { return "GridSelectedItemsChangedEventArgs"; }
        }

        public GridSelectedItemsChangedEventArgsDescription()
        {
        }
    }
}
