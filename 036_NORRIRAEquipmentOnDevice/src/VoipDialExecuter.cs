namespace NORRIRA.Equipment.OnDevice
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.Executers.CallControl;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;

    /// <summary>
    /// Executes a Voip Dial.
    /// </summary>
    [System.CLSCompliant(false)]
    public class VoipDialExecuter : DialExecuterBase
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
        internal static new void CreateIfSupported(IOnDeviceChannel channel, NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            
            // Both mobile and repeater support the service. 
            if (descriptor != null && descriptor.HasOperation(16, 17))
            {
                VoipDialExecuter executer = new VoipDialExecuter(channel, descriptor.Contexts(16, 17).ToList(), executers, mediator);
                factory.RegisterExecuter<IDialExecuter>(executer);
                services.Add(ServiceIdentity.VoipDial);
                executers.Add(executer);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipDialExecuter"/> class.
        /// </summary>
        /// <param name="channel">Sending channel.</param>
        /// <param name="validContexts">Valid application context for this mobile telephony service.</param>
        /// <param name="executers">All executers of the equipment.</param>
        /// <param name="mediator">An interface for exchanging state information with the equipment.</param>
        protected VoipDialExecuter(IOnDeviceChannel channel, List<ushort> validContexts, List<IDisposable> executers, OdmServiceMediator mediator)
            : base(channel, validContexts, executers, CallType.Voip, mediator)
        {
            Tracer.Write(TraceCategory.Command, TraceEventType.Verbose, "VoipDialExecuter created.");
        }
    }
}
