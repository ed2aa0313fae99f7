namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    /// <summary>
    /// The ADB device element collection.
    /// </summary>
    public class AdbDeviceElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// The create new element.
        /// </summary>
        /// <returns>
        /// A <see cref="ConfigurationElement"/>.
        /// </returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new AdbDeviceElement();
        }

        /// <summary>
        /// The get element key.
        /// </summary>
        /// <param name="element">
        /// The element.
        /// </param>
        /// <returns>
        /// A <see cref="object"/>.
        ///       The get element key.
        ///       </returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((AdbDeviceElement)element).ModelIdentity;
        }
    }
}
