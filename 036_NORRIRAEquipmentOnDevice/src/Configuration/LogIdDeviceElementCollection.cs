/*
 * Lets the configuration hold many device entries keyed by model identity, so two entries sharing
 * one modelIdentity count as the same key.
 */
namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    internal class LogIdDeviceElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new LogIdDeviceElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((LogIdDeviceElement)element).ModelIdentity;
        }
    }
}
