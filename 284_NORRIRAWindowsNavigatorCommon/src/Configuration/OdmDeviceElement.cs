/*
 * Describes one device entry of the install configuration: a required name, a required model
 * identity, and the files listed for it.
 */
using System;
using System.Configuration;

namespace NORRIRA.Windows.NavigatorCommon.Configuration
{
    [CLSCompliant(false)]
    public class OdmDeviceElement : ConfigurationElement
    {
        public OdmDeviceElement()
        {
        }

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
        /// The files element accepts add, clear and remove items, keyed by file name. Each entry
        /// may carry its own dependency list.
        /// </summary>
        [ConfigurationCollection(typeof(OdmInstallElementCollection), AddItemName = "add",
            ClearItemsName = "clear", RemoveItemName = "remove")]
        [ConfigurationProperty("files", IsDefaultCollection = false)]
        public OdmInstallElementCollection FileCollection
        {
            get { return (OdmInstallElementCollection)this["files"]; }
        }
    }
}
