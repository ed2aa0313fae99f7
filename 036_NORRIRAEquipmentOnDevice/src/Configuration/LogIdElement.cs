/*
 * Holds per-device log options; CallStateReport is optional and reads false when the attribute is
 * left out.
 */
namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    public class LogIdElement : ConfigurationElement
    {
        [ConfigurationProperty("CallStateReport", IsRequired = false, DefaultValue = false)]
        public bool CallStateReport
        {
            get
            {
                return (bool)this["CallStateReport"];
            }
        }
    }
}
