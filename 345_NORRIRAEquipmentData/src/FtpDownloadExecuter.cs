/*
 * Runs FTP downloads: each call to Start writes a start trace, runs an FtpDownloadExecuterSession
 * built from the context, this executer and the inherited FTP factory, and then writes an end
 * trace before returning. The FTP factory is passed to the base class and read back through
 * FtpFactory. RegisterService exposes the executer as IFtpDownloadExecuter.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Trace; using NORRIRA.Core;
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    [System.Serializable]
    public class FtpDownloadExecuter : FtpExecuterBase<FtpDownloadSettings, FtpDownloadSessionResult>, IFtpDownloadExecuter
    {
        public override FtpDownloadSessionResult Start(SessionContext<FtpDownloadSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                            Properties.Resources.LogStartingFtpDownload);

            // The session is disposed when the block exits, even if Start throws.
            using (var executer = new FtpDownloadExecuterSession(sessionContext, this, FtpFactory))
            {
                var result = executer.Start();
                // This trace is written only on a normal return; if Start throws, no end message
                // is logged.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                            Properties.Resources.LogEndingFtpDownload);
                return result;
            }
        }

        public override string ExecuterLabel => Properties.Resources.FtpDownloadSettingsTitle;

        public FtpDownloadExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartFtpFactory ftpFactory) :
            base(dataChannelDescriptor, mediator, ServiceIdentity.FtpDownload, ftpFactory)
        {
        }

        /// <summary>
        /// Registration and the identity list are updated together, so the identity appears once
        /// for each call.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IFtpDownloadExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
