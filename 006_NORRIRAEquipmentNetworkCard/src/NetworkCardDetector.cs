/*
 * Periodic detector that finds operational network interfaces and reports each one as added
 * equipment. The scan runs on its first pass, or after OnRedetect. It filters interfaces by status
 * and by a list of known types. Each surviving interface is matched by friendly name to a node in
 * the system device tree, turned into a NetworkCardDescriptor and extended with quality
 * measurement channels. The Detected flag gates the work, so later periodic passes do nothing
 * until OnRedetect clears it. Virtual hooks let subclasses change the known types, the filter and
 * how descriptors are built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Ccr.Core;
using NORRIRA.Configuration;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.Equipment;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.QualityMeasurement.Utils;

namespace NORRIRA.Equipment.NetworkCard
{
    public partial class NetworkCardDetector : PeriodicDetector
    {
        /// <summary>
        /// Assigned at the start of each GetNetworkInterfaces call and read by
        /// OnAddNetworkInterface. It must be set before that filter runs.
        /// </summary>
        private IList<NetworkInterfaceType> knownTypes;

        public NetworkCardDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(5000, enhancedDetectorInformation)
        {
        }

        #region Overridables

        protected override IEnumerator<ITask> OnDetect()
        {
            if (false == Detected)
            {
                Tracer.Write(TraceCategory.TRACE, TraceEventType.Verbose, "Network Card Detector started search for network cards");

                var networkInterfaces = GetNetworkInterfaces();

                // The device tree is read only when at least one interface passed the filters. It
                // is materialized once so that every interface's lookup scans the same snapshot.
                if (networkInterfaces.Count > 0)
                {
                    var devices = DeviceEnumerator.GetDeviceTree(null).ToArray();

                    // The Select is lazy, so each descriptor is built, including its device tree
                    // lookup, just before it is reported.
                    foreach (var equipmentDescriptor in networkInterfaces.Select(networkInterface => CreateNetworkCardDescriptor(networkInterface, devices)))
                    {
                        DetectionChange(DetectStatus.Added, equipmentDescriptor);
                    }
                }

                // Set even when no interface was found, so a machine without matching cards is not
                // scanned again until OnRedetect.
                Detected = true;

                Tracer.Write(TraceCategory.TRACE, TraceEventType.Verbose, "Network Card Detector completed");
            }

            // The iterator yields no tasks. All the detection work runs synchronously on the first
            // MoveNext.
            yield break;
        }

        protected override void OnRedetect()
        {
            // Clearing the flag makes the next periodic OnDetect pass run a full scan again.
            Detected = false;
        }

        /// <summary>
        /// Wireless80211 is not listed, so the default detector never reports wireless cards even
        /// though NetworkCardDescriptor can map them to WLAN. A subclass can add it here.
        /// </summary>
        protected virtual List<NetworkInterfaceType> OnSetupKnownTypes()
        {
            // Add all working types here
            return new List<NetworkInterfaceType>
            {
                NetworkInterfaceType.Ethernet,
                NetworkInterfaceType.Ethernet3Megabit,
                NetworkInterfaceType.FastEthernetFx,
                NetworkInterfaceType.FastEthernetT,
                NetworkInterfaceType.GigabitEthernet
            };
        }
        #endregion

        #region Private Helpers


        protected virtual NetworkCardDescriptor OnCreateNetworkCardDescriptor(
            NetworkInterface networkInterface,
            string deviceId,
            string parentDeviceId,
            string locationPaths)
        {
            NetworkCardDescriptor descriptor = new NetworkCardDescriptor(networkInterface.NetworkInterfaceType,
                networkInterface.Description, typeof(NetworkCard), deviceId: deviceId, parentDeviceId: parentDeviceId, locationPaths: locationPaths);

            // PhysicalAddress.ToString gives the MAC address as hex digits without separators, for
            // example 001122334455. That value is stored as the IMEI.
            descriptor.IMEI = networkInterface.GetPhysicalAddress().ToString();
            descriptor.IMSI = string.Empty;

            return descriptor;
        }

        protected virtual void OnAddNetworkInterface(NetworkInterface networkInterface, List<NetworkInterface> result)
        {
            // Both checks always run and each logs its own reason, so an interface that is down
            // and of an unlisted type writes two trace lines.
            bool add = true;

            // Exclude all interfaces that are not operational
            if (networkInterface.OperationalStatus != OperationalStatus.Up)
            {
                add = false;
                Tracer.Write(TraceCategory.TRACE, TraceEventType.Verbose, "Found network card {0} but status is {1} -> skipping",
                    networkInterface.Name, networkInterface.OperationalStatus);
            }

            // Only interested in certain types of network interfaces
            if (!knownTypes.Contains(networkInterface.NetworkInterfaceType))
            {
                add = false;
                Tracer.Write(TraceCategory.TRACE, TraceEventType.Verbose, "Found network card {0} but type {1} is unwelcome -> skipping",
                    networkInterface.Name, networkInterface.NetworkInterfaceType);
            }

            if (add)
            {
                result.Add(networkInterface);
            }
        }

        #endregion

        #region Helpers

        private List<NetworkInterface> GetNetworkInterfaces()
        {
            List<NetworkInterface> result = new List<NetworkInterface>();

            // Setup our known card types
            knownTypes = OnSetupKnownTypes();

            // Run through and add specialized cards
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                OnAddNetworkInterface(networkInterface, result);
            }

            return result;
        }

        private NetworkCardDescriptor CreateNetworkCardDescriptor(NetworkInterface networkInterface, IEnumerable<DeviceNode> devices)
        {
            Tracer.Write(TraceCategory.TRACE, TraceEventType.Verbose, "Creating descriptor for network card {0} ({1}) of type {2}",
                networkInterface.Name, networkInterface.Description, networkInterface.NetworkInterfaceType);

            // Matching uses exact, case-sensitive equality between the device tree friendly name
            // and the interface Description.
            var query = devices.Where(device => device.FriendlyName == networkInterface.Description)
                .Select(device => new
                {
                    device.DeviceId,
                    ParentDeviceId = device.Parent.DeviceId,
                    device.LocationPaths
                });

            // If several devices share that name, the first in tree order wins. If none match, all
            // three identifiers stay empty strings.
            var first = query.FirstOrDefault();

            string deviceId = string.Empty;
            string parentDeviceId = string.Empty;
            string locationPaths = string.Empty;

            if (first != null)
            {
                deviceId = first.DeviceId;
                parentDeviceId = first.ParentDeviceId;
                locationPaths = first.LocationPaths;
            }

            NetworkCardDescriptor descriptor = OnCreateNetworkCardDescriptor(networkInterface, deviceId, parentDeviceId, locationPaths);

            // Quality measurement channel descriptors are appended after construction, so the
            // descriptor ends up with the data and IP sniff channels plus these.
            NORRIRA.Equipment.QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(descriptor);

            return descriptor;
        }
        #endregion
    }
}
