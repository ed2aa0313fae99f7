/*
 * Runs FTP uploads in the same way as downloads: Start traces, runs an FtpUploadExecuterSession
 * built from the context, this executer and the inherited FTP factory, and then traces the end. A
 * small extension maps upload error types onto general error cause identities by their numeric
 * value. RegisterService exposes the executer as IFtpUploadExecuter.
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
    internal static class FtpUploadErrorCause
    {
        /// <summary>
        /// Converts through int, so the value is kept rather than the name: an error type with
        /// value 3 becomes cause identity 3. The two enums must share their numbering.
        /// </summary>
        public static ErrorCauseIdentity Create(this FtpUploadErrorType value)
        {
            return (ErrorCauseIdentity)(int)value;
        }
    }

    [System.Serializable]
    public class FtpUploadExecuter : FtpExecuterBase<FtpUploadSettings, FtpUploadSessionResult>, IFtpUploadExecuter
    {
        public override FtpUploadSessionResult Start(SessionContext<FtpUploadSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                            Properties.Resources.LogStartingFtpUpload);
            // The session is disposed when the block exits, including when Start throws.
            using (var executer = new FtpUploadExecuterSession(sessionContext, this, FtpFactory))
            {
                var result = executer.Start();
                // The end trace is written only after a normal return from Start.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                            Properties.Resources.LogEndingFtpUpload);
                return result;
            }
        }

        public override string ExecuterLabel => Properties.Resources.FtpDownloadSettingsTitle;

        [System.CLSCompliant(false)]
        public FtpUploadExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartFtpFactory ftpFactory) :
            base(dataChannelDescriptor, mediator, ServiceIdentity.FtpUpload, ftpFactory)
        {
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Makes this instance the one that resolves IFtpUploadExecuter, and records its
            // identity.
            factory.RegisterExecuter<IFtpUploadExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
