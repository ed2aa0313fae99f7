/*
 * Reads the garterioConfiguration section from the Enterprise Library configuration source and
 * exposes the scanner connection settings as read-only typed properties. Each property reads the
 * base element's indexer by one of the key constants, and the attribute's default value applies
 * when the key is absent from the section. The constructor is private, so code outside the class
 * obtains an instance through CreateConfigurationSection, which falls back to an all-defaults
 * section when none is configured.
 */
namespace NORRIRA.Equipment.Garterio
{
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    
    public sealed class GarterioConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Name of the section looked up in the configuration source. The other constants are
        /// attribute names within it, and each one keys both a ConfigurationProperty attribute and
        /// the base indexer, so the two uses must match.
        /// </summary>
        private const string SectionName = "garterioConfiguration";
        private const string ModuleTypeProperty = "moduleType";
        private const string ConnectionTypeProperty = "connectionType";
        private const string AddressProperty = "address";
        private const string RemotePortProperty = "remotePort";
		private const string LocalPortProperty = "localPort";

        public static GarterioConfigurationSection CreateConfigurationSection()
        {
            IConfigurationSource configSource = ConfigurationSourceFactory.Create();
            // The direct cast throws if a section of this name exists but is of another type. A
            // missing section returns null and is replaced below.
            GarterioConfigurationSection garterioConfigurationSection = (GarterioConfigurationSection)configSource.GetSection(SectionName);
            if (garterioConfigurationSection == null)
            {
                // With no section present, a new instance is returned whose properties all yield
                // their declared defaults.
                garterioConfigurationSection = new GarterioConfigurationSection();
            }

            return garterioConfigurationSection;
        }
        
        /// <summary>
        /// Defaults to LTEFDD850, the same module type that GarterioDescriptor lists for the NT205X
        /// model.
        /// </summary>
        [ConfigurationProperty(ModuleTypeProperty, DefaultValue = ModuleType.LTEFDD850)]
        public ModuleType ModuleType
        {
            get
            {
                return (ModuleType)base[ModuleTypeProperty];
            }
        }

        [ConfigurationProperty(ConnectionTypeProperty, DefaultValue = ConnectionType.UsbSerial)]
        public ConnectionType ConnectionType
        {
            get
            {
                return (ConnectionType)base[ConnectionTypeProperty];
            }
        }

        [ConfigurationProperty(AddressProperty, DefaultValue = "192.168.0.40")]
        public string Address
        {
            get
            {
                return (string)base[AddressProperty];
            }
        }

        /// <summary>
        /// RemotePort and LocalPort share the same default, so without configuration both ends use
        /// port 8000.
        /// </summary>
        [ConfigurationProperty(RemotePortProperty, DefaultValue = (int)8000)]
        public int RemotePort
        {
            get
            {
                return (int)base[RemotePortProperty];
            }
        }
        
		[ConfigurationProperty(LocalPortProperty, DefaultValue = (int)8000)]
        public int LocalPort
        {
            get
            {
                return (int)base[LocalPortProperty];
            }
        }
        
        private GarterioConfigurationSection()
        {           
        }
    }
}
