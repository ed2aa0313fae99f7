namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Core.Trace;
    using Domain.ServiceModel;
    using IdentityRepository;
    using Properties;
    using ServiceModel;
    using Services;
    using Services.Settings;

    /// <summary>
    ///     Manager for the Http executer
    /// </summary>
    [CLSCompliant(false)]
    public class HttpPostExecuter : BaseExecuter<HttpPostSettings, HttpPostSessionResult>, IHttpPostExecuter, IServiceExecuter<HttpPostSettings, HttpPostSessionResult>
    {
        /// <summary>
        ///     Start a Http post session. 
        ///     Can throw exceptions.
        /// </summary>
        /// <param name="sessionContext">
        ///     <see cref="SessionContext{T}"/> to use. 
        ///     Not null.
        /// </param>
        /// <returns>
        ///     The result of the Http post.
        /// </returns>
        public override HttpPostSessionResult Start(SessionContext<HttpPostSettings> sessionContext)
        {
            using (var session = new HttpPostExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                try
                {
                    var serviceRegisted = this.Mediator.RegisterServiceStatus(NORRIRA.IdentityRepository.ServiceIdentity.HttpPost);

                    if (serviceRegisted)
                    {
                        return session.Start();
                    }

                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpServiceError, Resources.ParallelHTTPServiceError));
                    return null;
                }
                finally
                {
                    this.Mediator.UnRegisterServiceStatus(NORRIRA.IdentityRepository.ServiceIdentity.HttpPost);
                }
            }
        }

        /// <summary>
        ///     Get label for this executer
        /// </summary>
        /// <returns>The label</returns>
        public override string ExecuterLabel
        {
            get { return "Http"; }
        }

        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (channelDescriptor != null && channelDescriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, (ushort) NORRIRA.Equipment.OnDevice.Messages.Http.Enums.OperationIdHttp.HttpPostStart) && channelDescriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, (ushort) NORRIRA.Equipment.OnDevice.Messages.Http.Enums.OperationIdHttp.HttpGetStart).Contains((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId.Ascom))
            {
                var executer = new HttpPostExecuter(channel, channelDescriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Http, (ushort) NORRIRA.Equipment.OnDevice.Messages.Http.Enums.OperationIdHttp.HttpPostStart).ToList(), mediator);

                factory.RegisterExecuter<IHttpPostExecuter>(executer);

                services.Add(NORRIRA.IdentityRepository.ServiceIdentity.HttpPost);

                executers.Add(executer);
            }
        }

        /// <summary>
        /// Initializes a new instance of the HttpPostExecuter class.
        /// </summary>
        /// <param name="channel"><see cref="IOnDeviceChannel"/> to use. Not null.</param>
        /// <param name="validContexts"><see cref="List{T}"/> of contexts to use. Not null, not empty.</param>
        /// <param name="mediator"><see cref="OdmServiceMediator"/> to use.</param>
        protected HttpPostExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Services, TraceEventType.Critical, Messages.HTTP_POST);
        }
    }
}
