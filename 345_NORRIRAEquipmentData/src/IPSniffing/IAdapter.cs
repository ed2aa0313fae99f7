/*
 * A sniffed network adapter: its name, local IP addresses, and an address-change callback.
 */
using System;
using microOLAP.PSSDK;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    public interface IAdapter
    {
        Action<LocalIPAddresses> OnLocalIpAddressesChanged { get; set; }

        string Name { get; }

        LocalIPAddresses LocalIpAddresses { get; set; }

    }
}
