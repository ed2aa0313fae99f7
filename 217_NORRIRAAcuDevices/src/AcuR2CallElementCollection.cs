/*
 * Defines the configuration collection that holds callType entries. While the section is parsed,
 * it creates an AcuR2CallElement for each entry and files it under that element's CallType.
 */
using System.Configuration;

namespace NORRIRA.AcuDevices
{
    [ConfigurationCollection(typeof(AcuR2CallElement))]
    public class AcuR2CallElementCollection : ConfigurationElementCollection
    {
        private const string ElementNameCallType = "callType";

        /// <summary>
        /// BasicMap lets entries appear directly as callType elements, with no add, remove or clear
        /// tags.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return ElementNameCallType; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new AcuR2CallElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((AcuR2CallElement)element).CallType;
        }
    }
}
