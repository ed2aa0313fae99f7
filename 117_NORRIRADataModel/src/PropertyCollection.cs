using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Collection of properties.
    /// </summary>
    [Serializable()]
    public class PropertyCollection : IEnumerable<Property>
    {
        private readonly Dictionary<string, Property> table = new Dictionary<string, Property>();

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1"/> that can be used to iterate through the collection.
        /// </returns>
        /// <filterpriority>1</filterpriority>
        public IEnumerator<Property> GetEnumerator()
        {
            return table.Values.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Collection of distinct types.
        /// </summary>
        public ReadOnlyCollection<Type> Types
        {
            get
            {
                var types = new List<Type>();
                Type type;

                foreach (var property in table.Values)
                {
                    if (property.Value != null)
                    {
                        type = property.Value.GetType();
                        if (!types.Contains(type))
                        {
                            types.Add(type);
                        }
                    }
                }

                return new ReadOnlyCollection<Type>(types);
            }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <returns>property value</returns>
        /// <remarks>
        /// if the supplied <paramref name="propertyName"/> doesn't exist its will throw an exception.
        /// </remarks>
        public object this[string propertyName]
        {
            get { return table[propertyName].Value; }
            set { table[propertyName].Value = value; }
        }

        /// <summary>
        /// Add a property to the collection
        /// </summary>
        /// <param name="value">property</param>
        /// <exception cref="ArgumentException">value is not <code>Property</code></exception>
        public void Add(object value)
        {
            var property = value as Property;
            if (property != null)
            {
                Add(property);
            }
            else
            {
                throw new ArgumentException(PropertyCollectionResources.InvalidPropertyType, PropertyCollectionResources.value);
            }
        }

        /// <summary>
        /// Add a property to the collection
        /// </summary>
        /// <param name="value">property</param>
        public void Add(Property value)
        {
            if (value != null)
            {
                // Add may trhow too
                table.Add(value.Name, value);
            }
            else
            {
                throw new ArgumentNullException(PropertyCollectionResources.value);
            }
        }

        /// <summary>
        /// Add a name/value pair to the collection
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="value">property value</param>
        public void Add(string name, object value)
        {
            // Add may trhow too
            table.Add(name, new Property(name, value));
        }

        /// <summary>
        /// Set a property to the collection
        /// </summary>
        /// <param name="value"></param>
        /// <exception cref="ArgumentException">value is nut <code>Property</code></exception>
        public void Set(object value)
        {
            var property = value as Property;

            if (property != null)
            {
                Set(property);
            }
            else
            {
                throw new ArgumentException(PropertyCollectionResources.InvalidPropertyType, PropertyCollectionResources.value);
            }
        }

        /// <summary>
        /// Set a property to the collection
        /// </summary>
        /// <param name="value"></param>
        public void Set(Property value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(PropertyCollectionResources.value);
            }

            if (table.ContainsKey(value.Name))
            {
                table[value.Name] = value;
            }
            else
            {
                table.Add(value.Name, value);
            }
        }

        /// <summary>
        /// Set a name/value pair to the collection
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="value">property value</param>
        public void Set(string name, object value)
        {
            if (table.ContainsKey(name))
            {
                table[name] = new Property(name, value);
            }
            else
            {
                table.Add(name, new Property(name, value));
            }
        }

        /// <summary>
        /// Removed a property from the collection
        /// </summary>
        /// <param name="name">property name</param>
        /// <remarks>
        /// If the property is not in the collection its will silently fail.
        /// </remarks>
        public void RemoveProperty(string name)
        {
            table.Remove(name);
        }

        /// <summary>
        /// Try to get a property from the collection
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="value">property value</param>
        /// <returns>true if the property is property is supported</returns>
        public bool TryGetProperty(string name, out object value)
        {
            var ret = false;
            Property property;

            if (table.TryGetValue(name, out property))
            {
                value = property.Value;
                ret = true;
            }
            else
            {
                value = null;
            }

            return ret;
        }

        /// <summary>
        /// Indicates whether the collection contains the specified property
        /// </summary>
        /// <param name="name">property name</param>
        /// <returns>true if the collection contains the property</returns>
        public bool ContainsProperty(string name)
        {
            return table.ContainsKey(name);
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms like those used in hash tables.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="PropertyCollection" />.
        /// </returns>
        public override int GetHashCode()
        {
            var ret = 0;

            foreach (var kv in table)
            {
                ret ^= kv.GetHashCode();
            }

            return ret;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" /> is equal to the current <see cref="PropertyCollection" />.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with the current <see cref="PropertyCollection" />.</param>
        /// <returns><code>true</code> if the specified <see cref="object" /> is equal to the current <see cref="PropertyCollection" />;
        /// otherwise, <code>false</code>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as PropertyCollection);
        }

        /// <summary>
        /// Determines whether the specified  <see cref="object" /> is equal to the current <see cref="PropertyCollection" />.
        /// </summary>
        /// <param name="propertyCollection">instance of <see cref="PropertyCollection" /> to compare</param>
        /// <returns><code>true</code> if the specified <see cref="PropertyCollection" /> is equal to the current <see cref="PropertyCollection" />;
        /// otherwise, <code>false</code>.
        /// </returns>
        public bool Equals(PropertyCollection propertyCollection)
        {
            if (propertyCollection == null)
            {
                return false;
            }

            if (table.Count == propertyCollection.table.Count)
            {
                var keysName1 = table.Keys.GetEnumerator();
                var keysName2 = propertyCollection.table.Keys.GetEnumerator();
                bool condition = true;

                // first we compare all keys
                while (keysName1.MoveNext() && keysName2.MoveNext())
                {
                    if (!keysName1.Current.Equals(keysName2.Current))
                    {
                        condition = false;
                        break;
                    }
                }

                // then all property values
                var values1 = table.Values.GetEnumerator();
                var values2 = propertyCollection.table.Values.GetEnumerator();

                while (values1.MoveNext() && values2.MoveNext())
                {
                    if (!values1.Current.Equals(values2.Current))
                    {
                        condition = false;
                        return condition;
                    }
                }

                return condition;
            }

            return false;
        }
    }
}
