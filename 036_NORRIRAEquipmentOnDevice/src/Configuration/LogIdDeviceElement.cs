/*
 * Maps one device entry with required deviceName and modelIdentity attributes and an optional
 * nested LogId child element that holds that device's log options.
 */
namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    internal class LogIdDeviceElement : ConfigurationElement
    {
        [ConfigurationProperty("deviceName", IsRequired = true)]
        public string Name
        {
            get { return (string)this["deviceName"]; }
        }

        [ConfigurationProperty("modelIdentity", IsRequired = true)]
        public string ModelIdentity
        {
            get { return (string)this["modelIdentity"]; }
        }

        /// <summary>
        /// Not required; when the LogId child is omitted, the property still yields an element
        /// carrying its defaults.
        /// </summary>
        [ConfigurationProperty("LogId")]
        public LogIdElement LogId
        {
            get { return (LogIdElement)this["LogId"]; }
        }
    }
}
