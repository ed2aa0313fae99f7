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
    /// Executes a Voip HangUp.
    /// </summary>
    [System.CLSCompliant(false)]
    public class VoipHangUpExecuter : HangUpExecuterBase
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
        /// <param name="mediator">An interface for exchanging state information with the equipment.</param>
        internal static new void CreateIfSupported(IOnDeviceChannel channel, NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services, List<System.IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            
            // Both mobile and repeater support the service. 
            if (descriptor != null && descriptor.HasOperation(16, 19))
            {
                VoipHangUpExecuter executer = new VoipHangUpExecuter(channel, descriptor.Contexts(16, 19).ToList(), mediator);
                factory.RegisterExecuter<IHangUpExecuter>(executer);
                services.Add(ServiceIdentity.VoipHangUp);
                executers.Add(executer);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipHangUpExecuter"/> class.
        /// </summary>
        /// <param name="channel">Sending channel.</param>
        /// <param name="validContexts">Valid application context for this mobile telephony service.</param>
        /// <param name="mediator">An interface for exchanging state information with the equipment.</param>
        protected VoipHangUpExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "VoipHangUpExecuter created.");
        }
    }
}
