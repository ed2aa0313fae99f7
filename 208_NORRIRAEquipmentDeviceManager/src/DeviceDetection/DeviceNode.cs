/*
 * Represents one device in a tree of devices: its instance ID, class, visibility, parent and
 * children. The rest of its details are fetched lazily from SetupAPI through
 * DeviceInformationHelper. The first read of the description, friendly name, hardware ID, port
 * name or location paths runs Initialize, which opens one helper and fills all of them at once.
 * Location paths are fetched again whenever they are empty and whenever the parent is set, and
 * CorrectLocationPaths rewrites them before they are stored. The ignore list used by IsValid is a
 * static field shared by every node.
 */
namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.DeviceManager.Settings;

    /// <summary>
    /// Defines a device node in a device tree
    /// </summary>
    internal class DeviceNode
    {
        /// <summary>
        /// False until Initialize has filled the fields that come from SetupAPI. The copy
        /// constructor sets it true so those fields are never queried for a copied node.
        /// </summary>
        private bool initialized = false;
        private string deviceDescription;
        private string friendlyName;
        private string portName;
        private string hardwareId;
        private string deviceId;
        private string locationPaths;
        private DeviceNode parent;

        private string deviceClass;
        private bool isVisible;

        /// <summary>
        /// Shared by all nodes. Each node built through the first constructor replaces it, so the
        /// list passed to the most recently constructed node governs IsValid for every node.
        /// </summary>
        private static IEnumerable<string> ignoreList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the DeviceNode class.
        /// </summary>
        /// <param name="deviceId">Device ID</param>
        /// <param name="deviceClass">Device Class</param>
        /// <param name="isVisible">True if device node is visible</param>
        /// <param name="parent">Partent DeviceNode</param>
        /// <param name="ignoreList">List of ignore items.</param>
        public DeviceNode(string deviceId, string deviceClass, bool isVisible, DeviceNode parent, IEnumerable<string> ignoreList)
        {
            this.deviceDescription = string.Empty;
            this.friendlyName = string.Empty;
            this.portName = string.Empty;
            this.hardwareId = string.Empty;
            this.locationPaths = string.Empty;
            // A null list becomes an empty one, so IsValid never enumerates null.
            DeviceNode.ignoreList = ignoreList ?? new List<string>();

            this.Children = new Collection<DeviceNode>();

            this.DeviceId = deviceId;
            this.DeviceClass = deviceClass;
            this.parent = parent;
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// Initializes a new instance of the DeviceNode class with the properties already known, as a copy of another node.
        /// </summary>
        public DeviceNode(string deviceId, string deviceDescription, string friendlyName, string deviceClass, string portName, DeviceNode parent)
            : this(deviceId, deviceClass, true, parent, ignoreList)
        {
            // The chained call passes the current static list back, so building a copy leaves the
            // shared list unchanged. hardwareId and locationPaths stay empty here. Only
            // LocationPaths still reaches SetupAPI, because its getter refetches empty values.
            this.deviceDescription = deviceDescription;
            this.friendlyName = friendlyName;
            this.portName = portName;
            this.initialized = true;
        }

        /// <summary>
        /// Gets the device ID
        /// </summary>
        public string DeviceId
        {
            get
            {
                return this.deviceId;
            }

            private set
            {
                this.deviceId = value;
            }
        }

        /// <summary>
        /// Gets the device description
        /// </summary>
        public string DeviceDescription
        {
            get 
            { 
                // Reading this property can open a device information set the first time; see
                // Initialize.
                this.Initialize();
                return this.deviceDescription; 
            }

            private set
            {
                this.deviceDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets the device friendly name
        /// </summary>
        public string FriendlyName
        {
            get 
            { 
                this.Initialize();
                return this.friendlyName; 
            }

            private set
            {
                this.friendlyName = value;
            }
        }

        /// <summary>
        /// Gets or sets the hardware ID
        /// </summary>
        public string HardwareId
        {
            get
            {
                this.Initialize();
                return this.hardwareId;
            }

            private set
            {
                this.hardwareId = value;
            }
        }

        /// <summary>
        /// Gets the device class
        /// </summary>
        public string DeviceClass
        {
            get 
            { 
                return this.deviceClass; 
            }

            private set
            {
                this.deviceClass = value;
            }
        }

        /// <summary>
        /// Gets the device location paths
        /// </summary>
        public string LocationPaths
        {
            get
            {
                this.Initialize();
                // An empty value at this point means the property was missing, the lookup failed,
                // or the node came from the copy constructor. Each such read opens a new helper
                // and queries again.
                if (string.IsNullOrEmpty(this.locationPaths))
                {
                    this.UpdateLocationPaths();
                }

                return this.locationPaths; 
            }

            private set
            {
                this.locationPaths = value; 
            }
        }

        public void ModifyLocationPaths(string newLocationPaths)
        {
            // Goes through the private setter without a native call. Passing an empty string makes
            // the next LocationPaths read query the device again.
            this.LocationPaths = newLocationPaths;    
        }

        /// <summary>
        /// Gets a value indicating if the device node is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A node is invalid when its device ID or hardware ID starts, compared ordinally,
                // with any ignore entry. Reading HardwareId runs Initialize, so this check can
                // call SetupAPI.
                var ignored = ignoreList.Where(ignore => { return this.DeviceId.StartsWith(ignore, StringComparison.Ordinal) || this.HardwareId.StartsWith(ignore, StringComparison.Ordinal); });
                // True only when no entry matched, so an empty ignore list makes every node valid.
                return ignored.Count() == 0;
            }
        }

        /// <summary>
        /// Gets a value indicating if the device node is visible
        /// </summary>
        public bool IsVisible
        {
            get 
            { 
                return this.isVisible; 
            }

            private set
            {
                this.isVisible = value;
            }
        }

        /// <summary>
        /// Gets the port name
        /// </summary>
        public string PortName
        {
            get
            {
                this.Initialize();
                return this.portName;
            }

            private set
            {
                this.portName = value;
            }
        }

        /// <summary>
        /// Gets this device node's parent
        /// </summary>
        public DeviceNode Parent
        {
            get 
            {
                return this.parent; 
            }
            
            internal set
            {
                this.parent = value;
                // Reparenting refreshes location paths from the device at once, opening a helper
                // even if the node was never initialized.
                this.UpdateLocationPaths();
            }
        }

        /// <summary>
        /// Gets this device node's children
        /// </summary>
        public Collection<DeviceNode> Children { get; private set; }

        /// <summary>
        /// Gets details of this device node
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Reading PortName runs Initialize, so formatting a node can query SetupAPI. The first
            // format is used when the class is not a port class or no COM name was found.
            if (string.IsNullOrEmpty(this.PortName))
            {
                return string.Format(
                    CultureInfo.InvariantCulture, Resource.Device_Dsiplay_Format1, this.DeviceId, this.DeviceClass);
            }
            else
            {
                return string.Format(
                    CultureInfo.InvariantCulture, 
                    Resource.Device_Dsiplay_Format2,
                    this.DeviceId,
                    this.DeviceClass,
                    this.PortName);    
            }
        }

        private static string GetLocationPaths(DeviceInformationHelper helper)
        {
            // A null or empty property yields an empty string, and anything else is passed through
            // CorrectLocationPaths.
            var locationPaths = helper.GetDeviceProperty(NativeMethods.SetupDiDeviceProperty.LocationPaths);
            if (string.IsNullOrEmpty(locationPaths) == false)
            {
                locationPaths = CorrectLocationPaths(locationPaths);
            }
            else
            {
                locationPaths = string.Empty;
            }

            return locationPaths;
        }

        private static string CorrectLocationPaths(string locationPaths)
        {
            var correctedLocationPaths = string.Empty;

            try
            {
                // Entries are separated by '#'. Empty entries from doubled or trailing separators
                // are dropped, and each remaining entry is written followed by '#'.
                var paths = locationPaths.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                for (var parentPath = 0; parentPath < paths.Length; parentPath++)
                {
                    var path = paths[parentPath];
                    // Each entry is split at '(' with empty pieces dropped, and the pieces are
                    // handled in order.
                    var pathParts = path.Split(new[] { '(' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var part in pathParts)
                    { 
                        // A piece ending in x) is written as (n), where n comes from parsing the
                        // piece, minus its trailing ')', as hexadecimal with the invariant
                        // culture. A failed parse leaves n at 0.
                        if (part.EndsWith("x)", StringComparison.Ordinal))
                        {
                            var value = 0;
                            int.TryParse(part.TrimEnd(new[] { ')' }), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
                            correctedLocationPaths += string.Format(CultureInfo.InvariantCulture, "({0})", value);
                        }
                        else
                        {
                            // Pieces without that ending are appended unchanged.
                            correctedLocationPaths += part;
                        }
                    }

                    correctedLocationPaths += "#";
                }

                // Removes the separator written after the last entry.
                correctedLocationPaths = correctedLocationPaths.TrimEnd(new[] { '#' });
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Error, Resource.Device_CorrectLocationPathsFailed, ex);
                // Any exception falls back to the unmodified input, so the caller always receives
                // a string.
                correctedLocationPaths = locationPaths;
            }

            Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, Resource.Device_CorrectedLocationPaths, locationPaths, correctedLocationPaths);

            return correctedLocationPaths;
        }

        private void UpdateLocationPaths()
        {
            // Opens and disposes a helper just for this query, so every call reopens the device
            // information set.
            using (var helper = new DeviceInformationHelper(this.DeviceId, this.DeviceClass))
            {
                this.UpdateLocationPaths(helper);
            }
        }

        private void UpdateLocationPaths(DeviceInformationHelper helper)
        {
            var locationPaths = GetLocationPaths(helper);
            this.LocationPaths = locationPaths;
        }

        private void Initialize()
        {
            if (this.initialized)
            {
                return;
            }

            using (var helper = new DeviceInformationHelper(this.DeviceId, this.DeviceClass))
            {
                // The friendly name is read first but may be empty, so the description is read
                // next and serves as its fallback.
                this.FriendlyName = helper.GetDeviceProperty(NativeMethods.SetupDiDeviceProperty.FriendlyName);
                this.UpdateLocationPaths(helper);
                this.DeviceDescription = helper.GetDeviceProperty(NativeMethods.SetupDiDeviceProperty.DeviceDescription);
                // Reads the backing fields. The properties would call Initialize again while
                // initialized is still false and recurse.
                if (string.IsNullOrEmpty(this.friendlyName))
                {
                    this.FriendlyName = this.deviceDescription;
                }

                this.HardwareId = helper.GetDeviceProperty(NativeMethods.SetupDiDeviceProperty.HardwareId);
                // Port names are read only for classes listed in the settings. For any other
                // class, PortName stays empty.
                if (DeviceManagerSettings.Instance.PortNameClassTypes.Contains(this.DeviceClass))
                {
                    this.PortName = helper.GetPortName();
                }

                // Set only after every read above has finished. An exception before this point
                // leaves the node uninitialized, so the next property access tries again.
                this.initialized = true;
            }
        }
    }
}
