// Stand-in for the maker's WinControls framework: deep copy of an object graph.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Microsoft.Common
{
    /// <summary>
    /// 对象复制
    /// </summary>
    public static class Serial
    {
        /// <summary>
        /// A deep copy: every object reachable through fields is copied once (shared references and
        /// cycles stay shared within the copy). Texts, primitives, enums, types, delegates, fonts and
        /// controls are kept as they are; images are cloned.
        /// </summary>
        public static object Copy(object _obj)
        {
            return CopyObject(_obj, new Dictionary<object, object>(new ReferenceComparer()));
        }

        private static object CopyObject(object _obj, Dictionary<object, object> _copies)
        {
            if (_obj == null) return null;
            Type type = _obj.GetType();
            if (type.IsPrimitive || type.IsEnum || _obj is string || _obj is decimal || _obj is DateTime
                || _obj is TimeSpan || _obj is Guid || _obj is Type || _obj is Delegate || _obj is Pointer
                || _obj is Font || _obj is MarshalByRefObject && !(_obj is Image) || _obj is MemberInfo)
            {
                return _obj;
            }
            object copy;
            if (_copies.TryGetValue(_obj, out copy)) return copy;
            if (_obj is Image)
            {
                copy = ((Image)_obj).Clone();
                _copies[_obj] = copy;
                return copy;
            }
            Array array = _obj as Array;
            if (array != null)
            {
                Array arrayCopy = (Array)array.Clone();
                _copies[_obj] = arrayCopy;
                Type element = type.GetElementType();
                if (!element.IsPrimitive && !element.IsEnum && element != typeof(string))
                {
                    int[] index = new int[array.Rank];
                    CopyArray(array, arrayCopy, 0, index, _copies);
                }
                return arrayCopy;
            }
            copy = FormatterServices.GetUninitializedObject(type);
            _copies[_obj] = copy;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(copy, CopyObject(field.GetValue(_obj), _copies));
                }
            }
            return copy;
        }

        private static void CopyArray(Array _source, Array _target, int _dim, int[] _index, Dictionary<object, object> _copies)
        {
            for (int i = _source.GetLowerBound(_dim); i <= _source.GetUpperBound(_dim); i++)
            {
                _index[_dim] = i;
                if (_dim < _source.Rank - 1)
                {
                    CopyArray(_source, _target, _dim + 1, _index, _copies);
                }
                else
                {
                    _target.SetValue(CopyObject(_source.GetValue(_index), _copies), _index);
                }
            }
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
