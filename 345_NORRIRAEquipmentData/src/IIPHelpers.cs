/*
 * Route and DHCP operations on a network interface. Routes are added with or without a metric,
 * deleted and checked by interface index, and the default route is added or updated. The
 * interface's gateway can be read, and DHCP checked or enabled.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Workflow.ComponentModel.Design;

namespace NORRIRA.Equipment.Data {
    public interface IIPHelpers {
        bool AddRoute(int ifIndex, IPAddress destination, IPAddress mask);
        bool AddRoute(int ifIndex, IPAddress destination, IPAddress mask, int metric);
        bool DeleteRoute(int ifIndex, IPAddress destination, IPAddress mask);
        bool HasRoute(int ifIndex, IPAddress destination);
        bool AddOrUpdateDefaultRoute(int interfaceIndex);
        IPAddress GetDefaultGatewayForInterface(int interfaceIndex);
        bool IsDhcpEnabled(NetworkInterface networkInterface);
        void EnableDhcp(NetworkInterface networkInterface);
    }
}
