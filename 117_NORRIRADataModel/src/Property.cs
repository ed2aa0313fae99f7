using System;
using System.Xml.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.DataModel
{
    [Serializable()]
    [Surrogate(typeof(PropertySurrogate))]
    public class Property
    {
        private object _value;
        private string _name;

        public Property(string name, object value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>Nome</summary>
        [XmlAttribute] public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// Property value
        /// </summary>
        public object Value { get { return _value; } set { _value = value; } }

        public override bool Equals(object obj)
        {
            return Equals(obj as Property);
        }

        public bool Equals(Property property)
        {
            bool ret = false;
            if (property != null)
            {
                try
                {
                    if (Name.Equals(property.Name))
                    {
                        ret = !(Value == null) ? Value.Equals(property.Value) : Value == property.Value;
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms like those used in hash tables.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="Property"/>.
        /// </returns>
        public override int GetHashCode()
        {
            int ret = Name.GetHashCode();
            if (Value != null)
            {
                ret ^= Value.GetHashCode();
            }
            return ret;
        }
    }
}
