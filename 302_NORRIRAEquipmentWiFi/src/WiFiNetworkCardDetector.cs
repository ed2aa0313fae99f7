namespace NORRIRA.Equipment.WiFi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.NetworkInformation;

    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.NetworkCard;

    /// <summary>
    /// Represents a detector for detecting WiFi network interface connected to
    /// the computer.
    /// </summary>
    public partial class WiFiNetworkCardDetector : NetworkCardDetector
    {
        private readonly string[] adaptersToExclude;

        /// <summary>
        /// Called when it declaring known types <see cref="NetworkInterfaceType"/>.
        /// </summary>
        /// <returns>The container of known types <see cref="NetworkInterfaceType"/>.</returns>
        protected override List<NetworkInterfaceType> OnSetupKnownTypes()
        {
            return new List<NetworkInterfaceType> { NetworkInterfaceType.Wireless80211 };
        }

        /// <summary>
        /// Called when a WiFi <see cref="NetworkInterface"/> is being adding into specified
        /// result <see cref="List{NetworkInterface}"/>.
        /// </summary>
        protected override void OnAddNetworkInterface(NetworkInterface networkInterface, List<NetworkInterface> result)
        {
            if (this.ContinueAddNetworkInterface(networkInterface))
            {
                result.Add(networkInterface);
            }
        }

        /// <summary>
        /// Called when the <see cref="NetworkCardDescriptor"/> should be created.
        /// </summary>
        protected override NetworkCardDescriptor OnCreateNetworkCardDescriptor(
            NetworkInterface networkInterface, String deviceId, String parentDeviceId, String locationPaths)
        {
            if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
            {
                var result = new WiFiNetworkCardDescriptor(networkInterface, networkInterface.Description, deviceId,
                                                           parentDeviceId, locationPaths);
                result.IMEI = networkInterface.GetPhysicalAddress().ToString();
                result.IMSI = string.Empty;
                return result;
            }
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical,
                         "WiFiNetworkCard type should not be used here. NetworkInterface type {0}",
                         networkInterface.NetworkInterfaceType);
            throw new ArgumentException("Wrong network card type", "networkInterface");
        }

        private bool ContinueAddNetworkInterface(NetworkInterface networkInterface)
        {
            return adaptersToExclude.All(adapterName => !networkInterface.Description.Contains(adapterName)) &&
                   networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211;
        }
    }
}
