/*
 * Supplies an IP address for the network bandwidth measurement code.
 */
using System.Net;

namespace NORRIRA.Equipment.Data.NetworkBandwidth
{
    public interface IIPAddressResolver
    {
        IPAddress GetIpAddress();
    }
}
