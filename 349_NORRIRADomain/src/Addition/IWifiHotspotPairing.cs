/*
 * Declares pairing with a network interface: AvailableInterfaces lists the candidates, Pair takes
 * one and returns a bool, CurrentInterface exposes one interface, and INotifyPropertyChanged lets
 * bindings see property changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("WifiHotspotPairingName", typeof (Resources))]
    public interface IWifiHotspotPairing : IAddition, INotifyPropertyChanged
    {
        IEnumerable<NetworkInterface> AvailableInterfaces { get; }

        NetworkInterface CurrentInterface { get; }

        bool Pair(NetworkInterface nic);
    }
}
