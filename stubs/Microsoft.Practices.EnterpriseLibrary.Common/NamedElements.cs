// Stand-in for Enterprise Library's named configuration elements (Microsoft.Practices.EnterpriseLibrary.Common.Configuration),
// written from the project's callers: elements keyed by their name attribute, read from the application's .config file.
using System.Collections.Generic;
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>A configuration element with a name attribute, which keys it in its collection.</summary>
    public class NamedConfigurationElement : ConfigurationElement
    {
        public const string nameProperty = "name";

        public NamedConfigurationElement()
        {
        }

        public NamedConfigurationElement(string name)
        {
            Name = name;
        }

        [ConfigurationProperty(nameProperty, IsKey = true, DefaultValue = "", IsRequired = true)]
        public string Name
        {
            get { return (string)this[nameProperty]; }
            set { this[nameProperty] = value; }
        }
    }

    /// <summary>A collection of named configuration elements, keyed by name.</summary>
    public class NamedElementCollection<T> : ConfigurationElementCollection, IEnumerable<T>
        where T : NamedConfigurationElement, new()
    {
        public void Add(T element)
        {
            BaseAdd(element, true);
        }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (T element in (ConfigurationElementCollection)this)
            {
                yield return element;
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((T)element).Name;
        }
    }
}
