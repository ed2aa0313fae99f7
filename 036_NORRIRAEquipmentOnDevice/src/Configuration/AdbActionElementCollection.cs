namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    /// <summary>
    /// The ADB action element collection.
    /// </summary>
    public class AdbActionElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// The create new element.
        /// </summary>
        /// <returns>
        /// A <see cref="ConfigurationElement"/>.
        /// </returns>
        protected override ConfigurationElement CreateNewElement()
        {
            return new AdbActionElement();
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
            return ((AdbActionElement)element).Action;
        }
    }
}
