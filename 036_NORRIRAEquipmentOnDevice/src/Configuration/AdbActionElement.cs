namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;

    /// <summary>
    /// The ADB action element.
    /// </summary>
    public class AdbActionElement : ConfigurationElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdbActionElement"/> class.
        /// </summary>
        public AdbActionElement()
        {
        }

        /// <summary>
        /// Gets Action.
        /// </summary>
        [ConfigurationProperty("action", IsRequired = true)]
        public AdbAction Action
        {
            get
            {
                return (AdbAction)this["action"];
            }
        }

        /// <summary>
        /// Gets KeyCode.
        /// </summary>
        [ConfigurationProperty("keyCode", IsRequired = true)]
        public string KeyCode
        {
            get
            {
                return (string)this["keyCode"];
            }
        }
    }
}
