/*
 * Starts a YouTube streaming session on an on-device channel. Before the session runs, the
 * executer registers the YouTubeStream service with the shared mediator. If the mediator refuses
 * the registration, the call reports a parallel HTTP stream conflict instead of starting.
 * CreateIfSupported adds the executer to the factory and the service lists only when the channel
 * descriptor offers the YouTube start operation.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.ConstrainedExecution;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.OnDevice.Executers;
using NORRIRA.Equipment.OnDevice.Messages.Ping.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.YouTube
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Streaming executer for YouTube; each Start call uses its own disposable
    /// YouTubeExecuterSession.
    /// </summary>
    [CLSCompliant(false)]
    public class YouTubeExecuter : BaseExecuter<StreamingSettings, StreamingSessionResult>, IStreamingExecuter
    {
        #region constructor and operations

        public YouTubeExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
        }

        public override StreamingSessionResult Start(SessionContext<StreamingSettings> sessionContext)
        {
            using (var session = new YouTubeExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                try
                {
                    // The mediator's answer decides whether the stream may start; false means a
                    // conflicting HTTP stream service blocks it.
                    bool status = Mediator.RegisterServiceStatus(ServiceIdentity.YouTubeStream);
                    if (status)
                    {
                        var ret = session.Start();
                        return ret;
                    }
                    else
                    {
                        sessionContext.ReportErrorAndThrow(new Business.ErrorCause(ErrorCauseIdentity.HTTPStreamConflictDriveIndependentServicesError, Resources.ParallelHTTPStreamServiceError));
                        // This return runs only if ReportErrorAndThrow returns instead of
                        // throwing.
                        return null;
                    }
                }
                finally
                {
                    // Unregistration runs in finally, so it also runs after a refused registration
                    // or an exception from the session.
                    Mediator.UnRegisterServiceStatus(ServiceIdentity.YouTubeStream);
                }
            }
        }

        #endregion

        #region Executer properties
        /// <summary>
        /// Fixed label that identifies this executer.
        /// </summary>
        public override string ExecuterLabel { get { return "YouTube"; } }
        #endregion

        #region Factory methods
        /// <summary>
        /// Registers the executer through Unity only for a BaseOnDeviceChannelDescriptor that has
        /// the YouTube/YouTubeStart operation; validContexts is taken from that same operation's
        /// contexts, and the cast to IDisposable throws if the executer does not implement it.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor == null)
                return;

            if (descriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.YouTube, (ushort) NORRIRA.Equipment.OnDevice.Messages.YouTube.Enums.OperationIdYouTube.YouTubeStart))
            {
                var executer = factory.CreateAndRegisterExecuter<IStreamingExecuter>(container => container.Resolve<YouTubeExecuter>(
                                                              new ParameterOverrides {
                                                                    { "channel", channel }, 
                                                                    { "validContexts", descriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.YouTube, (ushort) NORRIRA.Equipment.OnDevice.Messages.YouTube.Enums.OperationIdYouTube.YouTubeStart).ToList() },
                                                                     { "mediator",  mediator}}));
                services.Add(ServiceIdentity.YouTubeStream);
                executers.Add((IDisposable)executer);
            }
        }
        #endregion
    }
}
