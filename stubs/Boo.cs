// Stand-in for the UnityScript/Boo runtime helpers that scripts converted from UnityScript call:
// RuntimeServices (coercion, equality, string +), UnityScript.Lang.Array and its enumeration helpers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            // Only Convert.ChangeType is tried here, so a user-defined implicit conversion or a
            // value that is not IConvertible throws, where Boo's runtime also looks for conversion
            // operators.
            return Convert.ChangeType(value, toType, System.Globalization.CultureInfo.InvariantCulture);
        }
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs is UnityEngine.Object || rhs is UnityEngine.Object) return (lhs as UnityEngine.Object) == (rhs as UnityEngine.Object);
            if (lhs == null || rhs == null) return lhs == rhs;
            if (lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }
        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
    }
}

namespace UnityScript.Lang
{
    public class Array : IEnumerable
    {
        readonly List<object> items = new List<object>();
        public Array() { }
        public Array(params object[] values)
        {
            // Like UnityScript: a single collection argument fills the array with its elements.
            if (values.Length == 1 && values[0] is IEnumerable e && !(values[0] is string))
                foreach (object o in e) items.Add(o);
            else items.AddRange(values);
        }
        // Like a JavaScript array, setting an index past the end lengthens the array.
        public object this[int index] { get { return items[index]; } set { while (items.Count <= index) items.Add(null); items[index] = value; } }
        public void Add(object value) { items.Add(value); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public static implicit operator Array(System.Array values) { return new Array((object)values); }
    }

    public static class Extensions
    {
        public static int get_length(System.Array a) { return a.Length; }
    }

    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) { return ((IEnumerable)obj).GetEnumerator(); }
        public static void Update(IEnumerator e, object newValue) { }
    }
}
