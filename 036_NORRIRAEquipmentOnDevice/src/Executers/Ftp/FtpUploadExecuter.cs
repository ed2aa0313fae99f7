/*
 * Provides the executer for FTP uploads to the device. CreateIfSupported, which the factory calls
 * through reflection, creates and registers an executer only when the channel descriptor reports
 * the Ftp service's FtpUploadStart operation with the Ascom context among its contexts. Every
 * context listed for that operation becomes a valid context of the executer. Start opens an
 * FtpUploadExecuterSession for the settings' context id and runs it only if the shared mediator
 * accepts the FtpUpload registration; otherwise it reports a parallel-FTP error. The registration
 * is released in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.OnDevice.Executers.Ftp
{
    [CLSCompliant(false)]
    public class FtpUploadExecuter : BaseExecuter<FtpUploadSettings, FtpUploadSessionResult>, IFtpUploadExecuter
    {
        ///<summary>
        /// Starts the FTP upload session. The method blocks until the upload 
        /// session has been completed (successfully or otherwise).
        ///</summary>
        public override FtpUploadSessionResult Start(SessionContext<FtpUploadSettings> sessionContext)
        {
            // The finally block inside runs first, then `using` disposes the session, whether
            // Start returned or threw.
            using (FtpUploadExecuterSession session = new FtpUploadExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                try
                {
                    // When the mediator refuses the FtpUpload registration, the session is never
                    // started and the IdleState error is reported instead.
                    if (Mediator.RegisterServiceStatus(ServiceIdentity.FtpUpload) == true)
                    {
                        return session.Start();
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.IdleState, Properties.Resources.ParallelFTPServiceError));
                        // Control reaches this return only if ReportErrorAndThrow returns.
                        return null;
                    }
                }
                finally
                {
                    // Unregistering runs on every path, including the one where registration was
                    // refused.
                    Mediator.UnRegisterServiceStatus(ServiceIdentity.FtpUpload);
                }
            }
        }

        public override string ExecuterLabel
        {
            get { return "FTP Upload to Device"; }
        }

        /// <summary>
        /// Being protected, instances come from CreateIfSupported or from derived classes.
        /// </summary>
        protected FtpUploadExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Export, TraceEventType.Verbose, "Created FTPUploadExecuter.");
        }

        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            // A descriptor of another type becomes null here, and nothing is registered.
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor != null &&
                descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Ftp, (ushort) NORRIRA.Equipment.OnDevice.Messages.Ftp.Enums.OperationIdFtp.FtpUploadStart))
            {
                // A supported operation is not enough: without the Ascom context among the
                // operation's contexts, no executer is created.
                if (descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Ftp, (ushort) NORRIRA.Equipment.OnDevice.Messages.Ftp.Enums.OperationIdFtp.FtpUploadStart).Contains((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId.Ascom))
                {
                    // The full context list for FtpUploadStart, not just Ascom, becomes the
                    // executer's valid contexts.
                    FtpUploadExecuter cb = new FtpUploadExecuter(channel, descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Ftp, (ushort) NORRIRA.Equipment.OnDevice.Messages.Ftp.Enums.OperationIdFtp.FtpUploadStart).ToList(), mediator);
                    factory.RegisterExecuter<IFtpUploadExecuter>(cb);
                    services.Add(ServiceIdentity.FtpUpload);
                    // Adding the executer to the factory's list makes the factory responsible for
                    // disposing it.
                    executers.Add(cb);
                }
            }
        }
    }
}
