using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// Implements the http get v2 executor for OnDevice equipment.
    /// </summary>
    [CLSCompliant(false)]
    public class HttpGetv2Executer : BaseExecuter<HttpGetSettings, HttpGetSessionResult>, IHttpGetExecuter
    {
        #region Public Methods

        /// <summary>
        /// Starts a session by the given session context.
        /// </summary>
        /// <param name="sessionContext">
        /// session context.
        /// </param>
        /// <returns>
        /// The result of the session.
        /// </returns>
        public override HttpGetSessionResult Start(SessionContext<HttpGetSettings> sessionContext)
        {
            using (var session = new HttpGetv2ExecuterSession(sessionContext, this.Channel, 0x10))
            {
                bool registered = false;

                try
                {
                    registered = this.Mediator.RegisterServiceStatus(ServiceIdentity.Http);
                    if (registered)
                    {
                        return session.Start();
                    }

                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ParallelServiceError, Resources.ParallelHTTPServiceError));

                    return null;
                }
                finally
                {
                    this.Mediator.UnRegisterServiceStatus(ServiceIdentity.Http);
                }
            }
        }

        #endregion

        #region Explicit Interface Properties

        /// <summary>
        /// Gets the executer label.
        /// </summary>
        public override string ExecuterLabel
        {
            get
            {
                return "HTTP GET v2";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create the executer if the provided channel supports service request message for 
        /// Http.
        /// </summary>
        /// <param name="channel">
        /// the on-device channel.
        /// </param>
        /// <param name="factory">
        /// the service request factory.
        /// </param>
        /// <param name="services">
        /// The list of services.
        /// </param>
        /// <param name="executers">
        /// The list of executers.
        /// </param>
        /// <param name="mediator">
        /// The mediator.
        /// </param>
        /// <returns>
        /// true when the executer was created, false otherwise.
        /// </returns>
        internal static bool CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if ((channelDescriptor != null) && channelDescriptor.HasOperation((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, 0x12))
            {
                ushort[] contextIds = channelDescriptor.Contexts((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, 0x10).ToArray();
                if (contextIds.Contains((ushort)0x10))
                {
                    var executer = new HttpGetv2Executer(
                        channel,
                        channelDescriptor.Contexts((ushort)NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, 0x12).ToList(),
                        mediator);

                    factory.RegisterExecuter<IHttpGetExecuter>(executer);

                    services.Add(ServiceIdentity.Http);

                    executers.Add(executer);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Constructs an instance of HttpGetv2Executer class.
        /// </summary>
        /// <param name="channel">
        /// The channel.
        /// </param>
        /// <param name="validContexts">
        /// The valid context ids.
        /// </param>
        /// <param name="mediator">
        /// The service mediator.
        /// </param>
        protected HttpGetv2Executer(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, "Creating GET V1 Executer because GET V2 TPT Not Completed");
        }

        #endregion
    }
}
