// Stand-in for the maker's WinControls framework: small extension helpers on objects and lists.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Common
{
    /// <summary>
    /// 对象与列表的扩展方法
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// The property's value converted to T, or _default when the object or the property is missing.
        /// </summary>
        public static T GetProperty<T>(this object _obj, string _name, T _default)
        {
            if (_obj == null) return _default;
            PropertyInfo prop = ValueConverter.FindProperty(_obj.GetType(), _name);
            if (prop == null || !prop.CanRead) return _default;
            return (T)ValueConverter.Convert(prop.GetValue(_obj, null), typeof(T));
        }

        /// <summary>
        /// The values of one property of every element, joined by commas; quoted ('a','b') for an SQL IN list.
        /// </summary>
        public static string GetIDS<T>(this List<T> _list, string _property, bool _isQuote)
        {
            PropertyInfo prop = ValueConverter.FindProperty(typeof(T), _property);
            return string.Join(",", _list.Select(item =>
            {
                string value = System.Convert.ToString(prop.GetValue(item, null));
                return _isQuote ? "'" + (value ?? "").Replace("'", "''") + "'" : value;
            }));
        }
    }
}

namespace Microsoft.Common.Extensoin
{
    /// <summary>
    /// 计数扩展
    /// </summary>
    public static class CountExtension
    {
        /// <summary>
        /// Number of elements of a list; 0 for null.
        /// </summary>
        public static int GetCount(this object _obj)
        {
            if (_obj == null) return 0;
            System.Collections.ICollection collection = _obj as System.Collections.ICollection;
            if (collection != null) return collection.Count;
            int count = 0;
            System.Collections.IEnumerable items = _obj as System.Collections.IEnumerable;
            if (items == null) return 1;
            foreach (object item in items) count++;
            return count;
        }
    }
}
