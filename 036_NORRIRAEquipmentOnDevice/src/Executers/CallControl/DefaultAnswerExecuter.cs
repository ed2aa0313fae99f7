namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Services;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
    using NORRIRA.IdentityRepository;
    using CallType = NORRIRA.Equipment.OnDevice.CallType;

    /// <summary>
    /// CallControlAnswerExecuter
    /// </summary>
    [System.CLSCompliant(false)]
    public class DefaultAnswerExecuter : AnswerExecuterBase
    {
        /// <summary>
        /// Gets the executer label
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Answer-GSM"; }
        }
        /// <summary>
        /// Creates and registers Service Executor
        /// </summary>
        /// <param name="channel"> odm channel</param>
        /// <param name="factory"> factory</param>
        /// <param name="services"> servives</param>
        /// <param name="executers"> executers</param>
        /// <param name="mediator"> mediator</param>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var channelDescriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if (channelDescriptor != null && channelDescriptor.HasOperation((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Answer))
            {
                var answerExecuter = new DefaultAnswerExecuter(channel, channelDescriptor.Contexts((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, (ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.Answer).ToList(), mediator);
                factory.RegisterExecuter<IAnswerExecuter>(answerExecuter);
                services.Add(ServiceIdentity.IAnswer);
                executers.Add(answerExecuter);
            }
        }

        /// <summary>
        /// Initializes a new instance of the DefaultAnswerExecuter class
        /// </summary>
        /// <param name="channel">On-Device channel</param>
        /// <param name="validContexts">valid contexts list</param>
        /// <param name="mediator">the mediator component that provides access to other services.</param>
        protected DefaultAnswerExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, CallType.VoiceCall, mediator)
        {
            Tracer.Write(TraceCategory.Information, TraceEventType.Information, "DefaultAnswerExecuter is created");
        }
    }
}
