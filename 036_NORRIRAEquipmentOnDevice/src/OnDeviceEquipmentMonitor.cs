namespace NORRIRA.Equipment.OnDevice
{
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;

    using OnDeviceCallControlIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    /// <summary>
    /// Provide OnDevice specific functionality.
    /// </summary>
    public abstract class OnDeviceEquipmentMonitor : EquipmentMonitor
    {
        /// <summary>
        /// Initialize this instance.
        /// </summary>
        public override void Initialize()
        {
            var subscribedMessages =
                new System.Collections.Generic.List<MessageIdentity>()
                {
                    OnDeviceCallControlIdentity.OnDeviceCcCallStateReport
                };
            this.Subscribe(ChannelCategory.Log, subscribedMessages, this.OnNewMessage);

            if (this.InformationElementBroker != null)
            {
                this.InitializeAuxiliaryCallStateTracking<CallInitiation, CallAttempt, CallSetup, CallEstablished, CallEnd, CallDropped, CallBlocked, DialEnd>(
                    this.InformationElementBroker,
                    ie => this.IsCorrectDomain(ie.CallDomain) && this.CheckCallAttemptIsIncoming(ie),
                    ie => this.IsCorrectDomain(ie.CallDomain) && this.CheckCallSetupIsIncoming(ie),
                    ie => this.IsCorrectDomain(ie.CallDomain),
                    ie => this.IsCorrectDomain(ie.CallDomain),
                    ie => this.IsCorrectDomain(ie.CallDomain),
                    ie => this.IsCorrectDomain(ie.CallDomain),
                    ie => ie.ServiceStatus != ServiceStatus.Failed);
            }

            base.Initialize();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceEquipmentMonitor"/> class.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="informationElementBroker">The information element broker.</param>
        protected OnDeviceEquipmentMonitor(IServiceProvider serviceProvider, Domain.Refinement.ISubscriptionBroker informationElementBroker)
            : base(serviceProvider, informationElementBroker)
        {
        }

        /// <summary>
        /// Gets a value indicating whether call events should be used to generate CallAttempt, CallSesup, CallEstablished, 
        /// CallBlocked, CallDropped and CallEnd information elements, which in turn are used to determine the
        /// call state of this service provider.
        /// </summary>
        protected abstract bool UseCallEventsForCircuitSwitched { get; }

        /// <summary>
        /// Gets a value indicating whether call events should be used to generate CallAttempt, CallSesup, CallEstablished, 
        /// CallBlocked, CallDropped and CallEnd information elements, which in turn are used to determine the
        /// call state of this service provider.
        /// </summary>
        protected abstract bool UseCallEventsForPacketSwitched { get; }

        /// <summary>
        /// Release all managed objects in the child class.
        /// </summary>
        /// <param name="disposing">Indicating whether it is Dispose(bool).</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Unsubscribe(this.OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        private bool CheckCallAttemptIsIncoming(CallAttempt ie)
        {
            if (ie.CallDomain == CallDomainValue.CircuitSwitched)
            {
                return this.CcState != CallState.Ready;
            }
            else if (ie.CallDomain == CallDomainValue.PacketSwitched)
            {
                return ie.CallDirection == CallDirection.MobileTerminated;
            }

            return false;
        }

        private bool CheckCallSetupIsIncoming(CallSetup ie)
        {
            if (ie.CallDomain == CallDomainValue.CircuitSwitched)
            {
                return this.CcState != CallState.Ready;
            }
            else if (ie.CallDomain == CallDomainValue.PacketSwitched)
            {
                return ie.CallDirection == CallDirection.MobileTerminated;
            }

            return false;
        }

        private bool IsCorrectDomain(CallDomainValue? callDomain)
        {
            if (callDomain == CallDomainValue.CircuitSwitched)
            {
                if (this.UseCallEventsForCircuitSwitched)
                {
                    return true;
                }
            }
            else if (callDomain == CallDomainValue.PacketSwitched)
            {
                return this.UseCallEventsForPacketSwitched;
            }

            return false;
        }

        private void OnNewMessage(Message message)
        {
            if (message.IsMessage(OnDeviceCallControlIdentity.OnDeviceCcCallStateReport))
            {
                var callStateReport = (OnDeviceCcCallStateReport)message;
                if (callStateReport.TryDecodeMessage())
                {
                    switch (callStateReport.CallStateEvent)
                    {
                        /////// Mobile terminated call
                        case CallStateEvent.MT_CONFIRMED:
                        case CallStateEvent.RT4_CONFIRMED:
                            // Only check for these events.
                            this.CcState = CallState.Attempting;
                            break;
                        case CallStateEvent.RT4_SENT:
                            //// Time to wait for answer
                            this.CcState = CallState.Setup;
                            break;
                        case CallStateEvent.MT_ALERTING:
                        case CallStateEvent.RT4_ALERT:
                            //// Connected
                            this.CcState = CallState.Connected;
                            break;

                        /////// Mobile Originated
                        case CallStateEvent.MO_ACTIVE:
                            break;

                    }
                }
            }
        }
    }
}
