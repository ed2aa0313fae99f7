namespace NORRIRA.Equipment.WiFi
{
    using System;
    using System.Net.NetworkInformation;

    using NORRIRA.Equipment.NetworkCard;

    /// <summary>
    /// The descriptor of a Wi-Fi network card (written from WiFiNetworkCardDetector, its caller): a WLAN network card
    /// (006's data and IP sniffing channels) that the Wi-Fi equipment drives, with the Wi-Fi channel of its interface.
    /// </summary>
    [Serializable]
    public class WiFiNetworkCardDescriptor : NetworkCardDescriptor
    {
        public WiFiNetworkCardDescriptor(NetworkInterface networkInterface, string description, string deviceId,
                                         string parentDeviceId, string locationPaths)
            : base(NetworkInterfaceType.Wireless80211, description, typeof(WiFiNetworkCard), deviceId, parentDeviceId, locationPaths)
        {
            this.AddChannelDescriptor(new WiFiNetworkCardChannelDescriptor(networkInterface));
        }
    }
}
