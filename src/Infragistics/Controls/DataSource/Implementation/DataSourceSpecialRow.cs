/*
 * A synthetic row, used for section headers and footers, that holds a row type, an optional target
 * row and two separate name-to-value maps: one for ordinary values and one for its section's group
 * key values. GetValue reads the ordinary map, except that the name "SectionInformation" returns
 * the whole section map.
 */
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
    [DontObfuscate]
    public class DataSourceSpecialRow
    {
        Dictionary<string, object> _values = new Dictionary<string, object>();
        Dictionary<string, object> _sectionValues = new Dictionary<string, object>();

        #region RowType
        public DataSourceRowType RowType
        {
            get;
            set;
        }
        #endregion
        #region TargetRow
        public object TargetRow
        {
            get;
            set;
        }
        #endregion

        #region GetValue
        public object GetValue(string name)
        {
            // The reserved name returns the section dictionary field itself, not a copy. A value
            // stored with SetValue under this name can never be read back.
            if (name == "SectionInformation")
            {
                return _sectionValues;
            }
            object value;
            if (_values.TryGetValue(name, out value))
            {
                return value;
            }
            // An unknown name and a stored null both give null, so callers cannot tell them apart.
            return null;
        }
        #endregion

        #region GetSectionValue
        public object GetSectionValue(string name)
        {
            object value;
            if (_sectionValues.TryGetValue(name, out value))
            {
                return value;
            }
            return null;
        }
        #endregion

        #region SetValue
        public void SetValue(string name, object value)
        {
            // Assigning through the indexer overwrites an existing entry instead of throwing on a
            // duplicate name.
            _values[name] = value;
        }
        #endregion

        #region SetSectionValue
        public void SetSectionValue(string name, object value)
        {
            _sectionValues[name] = value;
        }
        #endregion

        #region GetSectionKeys
        public string[] GetSectionKeys()
        {
            // Copies the keys into a new array in the dictionary's enumeration order, so changing
            // the array does not change the row.
            string[] result = new string[_sectionValues.Keys.Count];
            int i = 0;
            foreach (string key in _sectionValues.Keys)
            {
                result[i] = key;
                i++;
            }
            return result;
        }
        #endregion
    }
}
