/*
 * Holds file entries both for a device's files and for an element's dependencies, creating
 * OdmInstallElement items keyed by FileName.
 */
using System.Configuration;

namespace NORRIRA.Windows.NavigatorCommon.Configuration
{
    public class OdmInstallElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new OdmInstallElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OdmInstallElement)element).FileName;
        }
    }
}
