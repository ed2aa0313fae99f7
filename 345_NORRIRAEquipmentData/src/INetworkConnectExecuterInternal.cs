/*
 * Extends the connect and disconnect executers. Routes can be added, with a force flag and an
 * optional metric, and deleted. Addresses are resolved per session identity. It exposes connection
 * state, mode, sniffing device id, local addresses and DNS servers.
 */
using System.Net;

using Srm = NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Services;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Data
{
    public interface INetworkConnectExecuterInternal : INetworkConnectExecuter, INetworkDisconnectExecuter
    {
         void AddRoute(IPAddress destination, bool force = false);
         void AddRoute(IPAddress destination, int metric, bool force = false);
         void DeleteRoute(IPAddress destination);
         ResolvedIPAddresses Resolve(NetworkAddress networkAddress, int sessionIdentity);
         bool Connected{ get; }
         string SniffingDeviceId{ get; }
         NetworkConnectMode Mode{ get; }
         LocalIPAddresses LocalIPAddresses{ get; }
         IList<IPAddress> DnsServers { get; }
      } 
}
