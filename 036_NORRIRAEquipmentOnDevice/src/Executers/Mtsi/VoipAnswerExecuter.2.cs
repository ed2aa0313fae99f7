using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    /// <summary>
    /// Represents implementation of IAnswerExecuter.
    /// </summary>
    [CLSCompliant(false)]
    public class VoipAnswerExecuter : BaseExecuter<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
    {
        /// <summary>
        /// Delegates starting of the request transmission sequence to the executer session, providing the session context parameter.
        /// </summary>
        /// <param name="sessionContext">Session context with which to start the session.</param>
        /// <returns>The result from running and completing the session.</returns>
        public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
        {
            using (var executerSession = new VoipAnswerExecuterSession(sessionContext, this.Channel, this.GetContextId(sessionContext.Settings)))
            {
                return executerSession.Start();
            }
        }

        /// <summary>
        /// Gets name of this executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Voip Answer Executer-OnDevice"; }
        }

        /// <summary>
        /// Create an instance of this executer if supported on given channel
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <param name="factory">Service Factory.</param>
        /// <param name="services">List of services.</param>
        /// <param name="executers">List of executers.</param>
        /// <param name="mediator">Service mediator kept alive while VoipAnswerExecuter lives.</param>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (channelDescriptor == null || !channelDescriptor.HasOperation(OnDeviceMessageGroup.MTSI, (byte)MtsiOperation.VoipAnswer))
            {
                return;
            }

            VoipAnswerExecuter executer = new VoipAnswerExecuter(channel, channelDescriptor.Contexts((byte)OnDeviceMessageGroup.MTSI, (byte)MtsiOperation.VoipAnswer).ToList(), mediator);
            
            factory.RegisterExecuter<IAnswerExecuter>(executer);
            services.Add(ServiceIdentity.Answer);
            executers.Add(executer);
        }

        /// <summary>
        /// The VoipAnswerExecuter constructor.
        /// </summary>
        protected VoipAnswerExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.ExecuterCreation, TraceEventType.Information, "Created voip answer executer");
        }
    }
}
