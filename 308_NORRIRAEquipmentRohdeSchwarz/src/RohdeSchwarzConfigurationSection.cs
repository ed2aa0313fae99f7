namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// RohdeSchwarz equipment configuration section.
    /// </summary>
    public sealed class RohdeSchwarzConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "rohdeSchwarzConfiguration";

        private const string AddressProperty = "address";

        /// <summary>
        /// Initializes a new instance of the RohdeSchwarzConfigurationSection class.
        /// </summary>
        private RohdeSchwarzConfigurationSection()
        {
        }

        /// <summary>
        /// Creates a new RohdeSchwarz Configuration Section via the
        /// ConfigurationSourceFactory, using a configuration file if it exists, or returning a 
        /// new instance if it does not.
        /// </summary>
        /// <returns>
        /// The configuration section.
        /// </returns>
        public static RohdeSchwarzConfigurationSection CreateConfigurationSection()
        {
            // Read from app.config
            IConfigurationSource configurationSource = ConfigurationSourceFactory.Create();
            RohdeSchwarzConfigurationSection configurationSection =
                (RohdeSchwarzConfigurationSection)configurationSource.GetSection(SectionName)
                ?? new RohdeSchwarzConfigurationSection();

            return configurationSection;
        }

        /// <summary>
        /// Gets the Address property.
        /// </summary>
        [ConfigurationProperty(AddressProperty, DefaultValue = "192.168.0.2")]
        public string Address
        {
            get
            {
                return (string)this[AddressProperty];
            }
        }
    }
}
