/*
 * Holds the device entries, creating an OdmDeviceElement for each add item and keying each by
 * ModelIdentity, so remove items match on model identity, not on device name.
 */
using System.Configuration;
using NORRIRA.Windows.NavigatorCommon.Configuration;

namespace NORRIRA.Windows.NavigatorCommon.Configuration
{
    public class OdmDeviceElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new OdmDeviceElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OdmDeviceElement)element).ModelIdentity;
        }
    }
}
