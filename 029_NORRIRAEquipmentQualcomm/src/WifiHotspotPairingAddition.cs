// The Wi-Fi hotspot pairing addition the Qualcomm data factory gives its Wi-Fi paired network connect executer (it
// stood nowhere; written from 349's IWifiHotspotPairing and its callers): the machine's Wi-Fi interfaces, the one paired
// with the phone's hotspot, and the pairing (which the executer follows through PropertyChanged).
namespace NORRIRA.Equipment.Data.NetworkConnect
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Net.NetworkInformation;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;

    public class WifiHotspotPairingAddition : IWifiHotspotPairing
    {
        private NetworkInterface currentInterface;

        public event PropertyChangedEventHandler PropertyChanged;

        public Name Name
        {
            get { return new Name("NORRIRA.Addition.WifiHotspotPairing"); }
        }

        public IEnumerable<NetworkInterface> AvailableInterfaces
        {
            get
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(nic => nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    .ToList();
            }
        }

        public NetworkInterface CurrentInterface
        {
            get { return currentInterface; }
        }

        public bool Pair(NetworkInterface nic)
        {
            currentInterface = nic;
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs("CurrentInterface"));
            }

            return nic != null;
        }
    }
}
