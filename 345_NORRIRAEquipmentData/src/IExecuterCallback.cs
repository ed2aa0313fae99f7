/*
 * Lets an HTTP get executer call back into its owner, with every session call tied to
 * SessionContext<HttpGetSettings>. It covers progress and error reports, address resolution,
 * adding and deleting routes, registering and unregistering ports, and the session end time.
 */
using System.Collections.Generic;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    public interface IExecuterCallback
    {
        void UpdateProgress(SessionContext<HttpGetSettings> sessionContext, ProgressReport progress);

        void ReportError(SessionContext<HttpGetSettings> sessionContext, ErrorCause errorCause);

        IPAddress TryResolveOrReportError2(SessionContext<HttpGetSettings> sessionContext, NetworkAddress address);

        void AddRoute(IPAddress destination);

        void DeleteRoute(IPAddress destination);

        void RegisterPorts(ICollection<PortEntry> ports);

        void UnregisterPorts(ICollection<PortEntry> ports);

        void SessionEnd(UtcTime sessionEndTime);
    }
}
