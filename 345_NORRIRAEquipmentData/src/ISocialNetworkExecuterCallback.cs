/*
 * Has the same callback shape as the HTTP get executer's, but every session call is bound to
 * SessionContext<SocialNetworkSettings>. It uses TryResolveOrReportError rather than
 * TryResolveOrReportError2, and it has no session end call.
 */
using System.Collections.Generic;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    public interface ISocialNetworkExecuterCallback
    {
        void UpdateProgress(SessionContext<SocialNetworkSettings> sessionContext, ProgressReport progress);

        void ReportError(SessionContext<SocialNetworkSettings> sessionContext, ErrorCause errorCause);

        IPAddress TryResolveOrReportError(SessionContext<SocialNetworkSettings> sessionContext, NetworkAddress address);

        void AddRoute(IPAddress destination);

        void DeleteRoute(IPAddress destination);

        void RegisterPorts(ICollection<PortEntry> ports);

        void UnregisterPorts(ICollection<PortEntry> ports);
    }
}
