// Stand-in for Cognex.Utilities.ObjectPropertyPairs of the maker's utility assembly: a list of
// (object, property name) pairs that a binding watches together.
using System;
using System.Collections.Generic;

namespace Cognex.Utilities
{
    /// <summary>
    /// Built from alternating objects and property names: (obj1, "Prop1", obj2, "Prop2", ...).
    /// An object may be a DynamicObject, and a name may be a dotted path. String and Bool read
    /// the first pair's current value.
    /// </summary>
    public class ObjectPropertyPairs
    {
        private readonly List<KeyValuePair<object, string>> pairs_ = new List<KeyValuePair<object, string>>();

        public ObjectPropertyPairs(params object[] objectsAndProperties)
        {
            if (objectsAndProperties.Length == 0 || objectsAndProperties.Length % 2 != 0)
                throw new ArgumentException("Expected alternating objects and property names.");
            for (int i = 0; i < objectsAndProperties.Length; i += 2)
            {
                string name = objectsAndProperties[i + 1] as string;
                if (name == null)
                    throw new ArgumentException("Argument " + (i + 1) + " is not a property name.");
                pairs_.Add(new KeyValuePair<object, string>(objectsAndProperties[i], name));
            }
        }

        internal IList<KeyValuePair<object, string>> Pairs { get { return pairs_; } }

        private object FirstValue
        {
            get
            {
                return PropertyPath.Read(pairs_[0].Key, pairs_[0].Value);
            }
        }

        /// <summary>The first pair's value as text; "" when it is null.</summary>
        public string String
        {
            get
            {
                object value = FirstValue;
                return value == null ? string.Empty : value.ToString();
            }
        }

        /// <summary>
        /// The first pair's value as a truth value: a bool as it is, a number when not 0, text when
        /// not empty, and any other object when it is present.
        /// </summary>
        public bool Bool
        {
            get
            {
                object value = FirstValue;
                if (value == null)
                    return false;
                if (value is bool)
                    return (bool)value;
                if (value is string)
                    return ((string)value).Length > 0;
                if (value is IConvertible && !(value is char) && !(value is DateTime))
                    return Convert.ToDouble(value) != 0;
                return true;
            }
        }
    }
}
