/*
 * Maps one configuration element's required Interval attribute, default 300, to an int property
 * stored in the base class's property collection.
 */
using System.Configuration;

namespace NORRIRA.AcuDevices
{
    public class AcuR2DtmfElement : ConfigurationElement
    {
        /// <summary>
        /// The attribute and both accessors share this key, so renaming it changes the
        /// configuration attribute name everywhere at once.
        /// </summary>
        private const string PropertyNameInterval = "Interval";

        [ConfigurationProperty(PropertyNameInterval, DefaultValue = 300, IsKey = false, IsRequired = true)]
        public int DtmfInterval
        {
            get { return (int)base[PropertyNameInterval]; }
            set { base[PropertyNameInterval] = value; }
        }
    }
}
