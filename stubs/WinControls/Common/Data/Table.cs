// Stand-in for the maker's WinControls framework: DataTable to object lists, and the column helpers for rows to write.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Microsoft.Common
{
    /// <summary>
    /// 数据表工具
    /// </summary>
    public static class Table
    {
        /// <summary>
        /// One T per row. Columns fill the properties of the same name (any case); then each pair of
        /// the mapping "Column as Property, ..." fills Property from Column. Columns or properties that
        /// are missing or read-only are skipped. The callers pass null for the last two arguments and
        /// nothing is done with them.
        /// </summary>
        public static List<T> ConvertTableToList<T>(this DataTable _dt, string _mapping = null, object _p1 = null, object _p2 = null)
        {
            List<T> list = new List<T>();
            if (_dt == null) return list;
            Type type = typeof(T);
            List<KeyValuePair<DataColumn, PropertyInfo>> pairs = new List<KeyValuePair<DataColumn, PropertyInfo>>();
            foreach (DataColumn col in _dt.Columns)
            {
                AddPair(pairs, col, ValueConverter.FindProperty(type, col.ColumnName));
            }
            foreach (KeyValuePair<string, string> map in ParseMapping(_mapping))
            {
                if (_dt.Columns.Contains(map.Key))
                {
                    AddPair(pairs, _dt.Columns[map.Key], ValueConverter.FindProperty(type, map.Value));
                }
            }
            foreach (DataRow row in _dt.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (KeyValuePair<DataColumn, PropertyInfo> pair in pairs)
                {
                    pair.Value.SetValue(item, ValueConverter.Convert(row[pair.Key], pair.Value.PropertyType), null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Removes the listed columns (comma separated) that the table has. Nothing is done with the last argument.
        /// </summary>
        public static void RemoveColumns(this DataTable _dt, string _fields, object _p1 = null)
        {
            foreach (string field in ComEntityBase.SplitFields(_fields))
            {
                if (_dt.Columns.Contains(field))
                {
                    _dt.Columns.Remove(field);
                }
            }
        }

        /// <summary>
        /// Writes the value (null as DBNull) into the column, if the row has that column.
        /// </summary>
        public static void SetValue(this DataRow _row, string _column, object _value)
        {
            if (_row.Table.Columns.Contains(_column))
            {
                _row[_column] = _value ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Pairs "Source as Target" of a mapping text, separated by commas; blanks and line breaks are ignored.
        /// </summary>
        internal static List<KeyValuePair<string, string>> ParseMapping(string _mapping)
        {
            List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
            foreach (string part in ComEntityBase.SplitFields(_mapping))
            {
                string[] words = part.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 3 && words[1].Equals("as", StringComparison.OrdinalIgnoreCase))
                {
                    result.Add(new KeyValuePair<string, string>(words[0], words[2]));
                }
                else if (words.Length == 1)
                {
                    result.Add(new KeyValuePair<string, string>(words[0], words[0]));
                }
            }
            return result;
        }

        private static void AddPair(List<KeyValuePair<DataColumn, PropertyInfo>> _pairs, DataColumn _col, PropertyInfo _prop)
        {
            if (_prop == null || !_prop.CanWrite || _prop.GetSetMethod() == null) return;
            _pairs.RemoveAll(p => p.Value.Name == _prop.Name);
            _pairs.Add(new KeyValuePair<DataColumn, PropertyInfo>(_col, _prop));
        }
    }
}
