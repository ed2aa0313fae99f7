namespace NORRIRA.Equipment.OnDevice
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.Executers.CallControl;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;

    /// <summary>
    /// Executes a Voip Answer.
    /// </summary>
    [System.CLSCompliant(false)]
    public class VoipAnswerExecuter : AnswerExecuterBase
    {
        /// <summary>
        /// Gets the executer label.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "OnDevice"; }
        }

        /// <summary>
        /// Creates an instance of this class if the channel supports the operation.
        /// </summary>
        /// <param name="channel">The On Device channel.</param>
        /// <param name="factory">The equipment wide service factory.</param>
        /// <param name="services">All supported services added to this list.</param>
        /// <param name="executers">Created executers must be appended to this list.</param>
        /// <param name="mediator">The equipment mediator.</param>
        internal static new void CreateIfSupported(IOnDeviceChannel channel, NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services, List<System.IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor baseDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            
            // Both mobile and repeater support the service. 
            if (baseDescriptor != null && baseDescriptor.HasOperation(16, 18))
            {
                VoipAnswerExecuter executer = new VoipAnswerExecuter(channel, baseDescriptor.Contexts(16, 18).ToList(), mediator);
                factory.RegisterExecuter<IAnswerExecuter>(executer);
                services.Add(ServiceIdentity.AnswerVoipExecuter);
                executers.Add(executer);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipAnswerExecuter"/> class.
        /// </summary>
        /// <param name="channel">Sending channel.</param>
        /// <param name="validContexts">Valid application context for this mobile telephony service.</param>
        /// <param name="mediator">Control and provide synchronized access to Communication State.</param>
        protected VoipAnswerExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, CallType.Voip, mediator)
        {
            Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "VoipAnswerExecuter created.");
        }
    }
}
