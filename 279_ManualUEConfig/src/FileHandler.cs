using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.DeviceManager;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.DeviceManager.UEDescription;
using NORRIRA.Equipment.Framework;
using ManualUEConfig.Configuration;

namespace ManualUEConfig
{
    /// <summary>
    /// Handles file I/O for the application.
    /// </summary>
    internal sealed class FileHandler
    {
        // Members
        private DetectionConfigurationSection m_configuration;

        #region Public Interface

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FileHandler Instance
        {
            get
            {
                // Never null: the instance is created by the static initializer.
                return m_instance;
            }
        }
 
        /// <summary>
        /// Gets the contents of the user.ue.description file.
        /// </summary>
        public DeviceInfo UserUEDescription { get; private set; }

        /// <summary>
        /// Gets the entire collection of nodes in the device tree.
        /// </summary>
        public List<DeviceNode> DeviceTree { get; private set; }

        /// <summary>
        /// Gets an enumerable of "usable ports" along with the ports
        /// used to create them.
        /// </summary>
        public IEnumerable<DeviceChannelInformation> Ports
        {
            get
            {
                IEnumerable<DeviceNode> ports
                    = DeviceTree.Where(dev => (dev.DeviceClass == "Modem" || dev.DeviceClass == "Ports")
                                                && !dev.DeviceDescription.Contains("Hub"));
                // Each read of this property filters the tree again and calls DetectPorts again.
                // DetectPorts gets empty vendor, group and device lists, and the result is
                // flattened to one entry per channel.
                return DeviceDetector.DetectPorts(new List<Vendor>(), new List<DeviceGroup>(), ports, new List<DeviceInformation>()).SelectMany(device => device.Channels, (device, channel) => channel);
            }
        }

        /// <summary>
        /// Gets a collection of all valid detection types.
        /// </summary>
        public DetectionTypesCollection DetectionTypes
        {
            get
            {
                return m_configuration.DetectionTypes;
            }
        }

        /// <summary>
        /// Saves the contents of the user.ue.description file.
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Returns whatever WriteAdditionalFile reports; the outcome is not checked here.
            return DeviceInfoManager.WriteAdditionalFile(UserUEDescription);
        }
        
        #endregion


        #region Private Methods

        /// <summary>
        /// Creates a new FileHandler.
        /// </summary>
        private FileHandler()
        {
            // A null result is replaced by an empty DeviceInfo, so UserUEDescription is never null
            // after construction.
            UserUEDescription = DeviceInfoManager.ReadAdditionalFile();
            if (UserUEDescription == null)
            {                
                UserUEDescription = new DeviceInfo();
            }
            // Captured once for the life of the process; later hardware changes are not seen by
            // Ports.
            DeviceTree = DeviceEnumerator.GetDeviceTree(new List<string>());
            m_configuration = DetectionConfigurationSection.CreateConfigurationSection();
        }

        #endregion


        #region Static Members

        /// <summary>
        /// Created eagerly during type initialization, so the file is read and the device tree
        /// enumerated before the first use of Instance.
        /// </summary>
        private static readonly FileHandler m_instance = new FileHandler();

        #endregion
    }
}
