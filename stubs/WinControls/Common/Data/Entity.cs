// Stand-in for the maker's WinControls framework: reads, writes and converts object properties by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Common
{
    /// <summary>
    /// 实体工具
    /// </summary>
    public static class Entity
    {
        /// <summary>
        /// The elements of a list (or the single object) cast to T; null stays null.
        /// </summary>
        public static List<T> ConvertObjectToList<T>(this object _obj)
        {
            if (_obj == null) return null;
            List<T> list = new List<T>();
            IEnumerable items = _obj as IEnumerable;
            if (items == null || _obj is string)
            {
                list.Add((T)_obj);
                return list;
            }
            foreach (object item in items)
            {
                list.Add((T)item);
            }
            return list;
        }

        /// <summary>
        /// The property's value converted to T; default when the object or the property is missing.
        /// </summary>
        public static T GetValue<T>(object _obj, string _property)
        {
            if (_obj == null) return default(T);
            PropertyInfo prop = ValueConverter.FindProperty(_obj.GetType(), _property);
            if (prop == null || !prop.CanRead) return default(T);
            return (T)ValueConverter.Convert(prop.GetValue(_obj, null), typeof(T));
        }

        /// <summary>
        /// Writes the value, converted to the property's type, if the object has that property.
        /// </summary>
        public static void SetProperty(object _obj, string _property, object _value)
        {
            if (_obj == null) return;
            PropertyInfo prop = ValueConverter.FindProperty(_obj.GetType(), _property);
            if (prop == null || !prop.CanWrite || prop.GetSetMethod() == null) return;
            prop.SetValue(_obj, ValueConverter.Convert(_value, prop.PropertyType), null);
        }

        /// <summary>
        /// A new object of _type for each element of the list: properties of the same name are copied,
        /// then each pair of the mapping "Source as Target, ..." copies Source into Target. Missing
        /// source or target properties are skipped.
        /// </summary>
        public static List<object> CreateList(object _list, Type _type, string _mapping)
        {
            List<object> result = new List<object>();
            if (_list == null) return result;
            IEnumerable items = _list as IEnumerable ?? new object[] { _list };
            List<KeyValuePair<string, string>> pairs = Table.ParseMapping(_mapping);
            foreach (object item in items)
            {
                if (item == null) continue;
                object target = Activator.CreateInstance(_type);
                foreach (PropertyInfo source in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (source.CanRead && source.GetIndexParameters().Length == 0)
                    {
                        CopyValue(item, source, target, source.Name);
                    }
                }
                foreach (KeyValuePair<string, string> pair in pairs)
                {
                    PropertyInfo source = ValueConverter.FindProperty(item.GetType(), pair.Key);
                    if (source != null && source.CanRead)
                    {
                        CopyValue(item, source, target, pair.Value);
                    }
                }
                result.Add(target);
            }
            return result;
        }

        private static void CopyValue(object _item, PropertyInfo _source, object _target, string _targetName)
        {
            PropertyInfo prop = ValueConverter.FindProperty(_target.GetType(), _targetName);
            if (prop == null || !prop.CanWrite || prop.GetSetMethod() == null) return;
            prop.SetValue(_target, ValueConverter.Convert(_source.GetValue(_item, null), prop.PropertyType), null);
        }
    }
}
