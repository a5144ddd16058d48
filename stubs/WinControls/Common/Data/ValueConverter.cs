// Stand-in for the maker's WinControls framework: turns a stored or copied value into the type of the property it goes to.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;

namespace Microsoft.Common
{
    /// <summary>
    /// 值类型转换
    /// </summary>
    internal static class ValueConverter
    {
        /// <summary>
        /// null/DBNull become the type's default; numbers convert between numeric types, to and from
        /// text; a text holding JSON becomes an object of a class type.
        /// </summary>
        public static object Convert(object _value, Type _type)
        {
            Type target = Nullable.GetUnderlyingType(_type) ?? _type;
            if (_value == null || _value == DBNull.Value)
            {
                return _type.IsValueType && Nullable.GetUnderlyingType(_type) == null ? Activator.CreateInstance(_type) : null;
            }
            if (target.IsInstanceOfType(_value))
            {
                return _value;
            }
            if (target == typeof(string))
            {
                return System.Convert.ToString(_value, CultureInfo.InvariantCulture);
            }
            string text = _value as string;
            if (target.IsEnum)
            {
                return text != null ? Enum.Parse(target, text, true) : Enum.ToObject(target, _value);
            }
            if (text != null && target == typeof(bool))
            {
                text = text.Trim();
                if (text == "1") return true;
                if (text == "0" || text == "") return false;
            }
            if (text != null && target.IsValueType && text.Trim() == "")
            {
                return Activator.CreateInstance(_type.IsValueType ? target : _type);
            }
            if (_value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return System.Convert.ChangeType(_value, target, CultureInfo.InvariantCulture);
            }
            if (text != null && target.IsClass)
            {
                return JsonConvert.DeserializeObject(text, target);
            }
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(_value.GetType()))
            {
                return converter.ConvertFrom(null, CultureInfo.InvariantCulture, _value);
            }
            return System.Convert.ChangeType(_value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The public instance property of that name, ignoring case.
        /// </summary>
        public static PropertyInfo FindProperty(Type _type, string _name)
        {
            if (_type == null || string.IsNullOrEmpty(_name)) return null;
            PropertyInfo found = null;
            foreach (PropertyInfo p in _type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0) continue;
                if (p.Name == _name) return p;
                if (found == null && string.Equals(p.Name, _name, StringComparison.OrdinalIgnoreCase)) found = p;
            }
            return found;
        }
    }
}
