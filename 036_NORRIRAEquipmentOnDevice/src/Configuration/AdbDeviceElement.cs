namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    /// <summary>
    /// The ADB device element.
    /// </summary>
    public class AdbDeviceElement : ConfigurationElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdbDeviceElement"/> class.
        /// </summary>
        public AdbDeviceElement()
        {
        }

        /// <summary>
        /// Gets Name.
        /// </summary>
        [ConfigurationProperty("deviceName", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)this["deviceName"];
            }
        }

        /// <summary>
        /// Gets ModelIdentity.
        /// </summary>
        [ConfigurationProperty("modelIdentity", IsRequired = true)]
        public string ModelIdentity
        {
            get
            {
                return (string)this["modelIdentity"];
            }
        }

        /// <summary>
        /// Gets ActionCollection.
        /// </summary>
        [ConfigurationCollection(typeof(AdbActionElementCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
        [ConfigurationProperty("actions", IsDefaultCollection = false)]
        public AdbActionElementCollection ActionCollection
        {
            get
            {
                return (AdbActionElementCollection)this["actions"];
            }
        }
    }
}
