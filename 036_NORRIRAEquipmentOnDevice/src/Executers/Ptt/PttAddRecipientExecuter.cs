namespace NORRIRA.Equipment.OnDevice.Executers.Ptt
{
    using System;
    using NORRIRA.Services;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Data;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Implementation of the PTT Add Recipient service on top of ADB.
    /// </summary>
    [CLSCompliant(false)]
    public class PttAddRecipientExecuter : BaseExecuter<PttAddRecipientSettings, SessionResult>, IPttAddRecipientExecuter
    {
        // Operation and parameter codes of the PTT add recipient operation on the channel descriptor.
        const int PttOperation = 23;
        const int AddRecipientParameter = 18;

        static internal void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory,
                                               List<ServiceIdentity> services, List<IDisposable> executers,
                                               OdmServiceMediator mediator)
        {
            BaseOnDeviceChannelDescriptor chnDesc = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (chnDesc != null && chnDesc.HasOperation(PttOperation, AddRecipientParameter))
            {
                PttAddRecipientExecuter executer = new PttAddRecipientExecuter(channel,
                                                                              chnDesc.Contexts(PttOperation, AddRecipientParameter).ToList(),
                                                                              mediator);
                factory.RegisterExecuter<IPttAddRecipientExecuter>(executer);

                // for timeout registration with timeout subservice
                services.Add(NORRIRA.IdentityRepository.ServiceIdentity.PttAddRecipient);

                // whatever services are contained within this executer, it must register itself with the executers list
                // so it will be disposed of when the service provider is uninitialized.
                executers.Add(executer);
            }
        }

        /// <summary>
        /// Constructs an instance of the executer for use by the launcher.
        /// </summary>
        /// <param name="channel">The channel to use for communication in support of service execution.</param>
        /// <param name="validContexts">The list of valid context for this executer.</param>
        /// <param name="mediator">A reference to the mediator to relay between communication tracing and other layers
        /// 						these messages may not flow through a specific equipment monitor.</param>
        protected PttAddRecipientExecuter(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
            : base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.DeviceIntegration, TraceEventType.Verbose, Equipment.OnDevice.Properties.Resources.BasicInitializationCompleted);
        }

        /// <summary>
        /// Kicks off the service request.
        /// </summary>
        /// <param name="sessionContext">The service session context.</param>
        /// <returns>The result of the session.</returns>
        /// <exception cref="SessionFailureException">Thrown when any error is encountered during execution and the actor is deemed to have failed.</exception>
        /// <exception cref="SessionCancelledException">Thrown when the service execution has been cancelled.</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Ownership", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Child session passes itself as the owner of the service message manager.")]
        public override SessionResult Start(SessionContext<PttAddRecipientSettings> sessionContext)
        {
            using (PttAddRecipientExecuterSession session = new PttAddRecipientExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
            {
                return session.Start();
            }
        }
    }
}
