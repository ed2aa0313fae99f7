/*
 * Resolves a network address into a list of IP addresses, also taking a local port.
 */
using System.Collections.Generic;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data
{
    public interface IDnsResolver
    {
        IList<IPAddress> Resolve(NetworkAddress networkAddress, int localPort);
    }
}
