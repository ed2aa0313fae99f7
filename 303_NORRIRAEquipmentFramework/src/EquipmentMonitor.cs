using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

#pragma warning disable CS8618, CS8602, CS8600, CS8603, CS0168, CS8625, CS8601, CS8600, CS0165, CS8981

namespace NORRIRA.Equipment.Framework
{
    using Microsoft.Practices.Unity;

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Common functionality for T45 connection, independent from the way that the connection is acquired.
    /// </summary>
    public partial class EquipmentMonitor : IDisposableImpl, IEquipmentMonitor
    {
        #region Nested Types

        /// <summary>
        /// Internal information element occurrence view.
        /// </summary>
        /// <typeparam name="TInformationElement">Type of the information element.</typeparam>
        private class InformationElementOccurenceView<TInformationElement> : InformationElementView where TInformationElement : InformationElement
        {
            #region Fields

            /// <summary>
            /// View predicate.
            /// </summary>
            private readonly System.Predicate<TInformationElement> predicate;

            private readonly System.Action handler;

            #endregion Fields

            #region Constructors

            /// <summary>
            /// Initializes a new instance of the <see cref="InformationElementOccurenceView{TInformationElement}"/> class.
            /// </summary>
            /// <param name="handler">Event handler.</param>
            public InformationElementOccurenceView(System.Action handler)
                : base(0, 0)
            {
                this.handler = handler;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="InformationElementOccurenceView{TInformationElement}" /> class.
            /// </summary>
            /// <param name="handler">Event handler.</param>
            /// <param name="predicate">View predicate.</param>
            public InformationElementOccurenceView(System.Action handler, System.Predicate<TInformationElement> predicate)
                : base(0, 0)
            {
                this.predicate = predicate;
                this.handler = handler;
            }

            #endregion Constructors

            /// <summary>
            /// Calls the handler for each information element of the viewed type that the predicate, if any, accepts.
            /// </summary>
            /// <param name="item">The published information element.</param>
            internal override void UpdateView<TIe>(TIe item)
            {
                var element = item as TInformationElement;
                if (element != null && (this.predicate == null || this.predicate(element)))
                {
                    this.handler();
                }
            }
        } // InformationElementOccurenceView

        #endregion Nested Types

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentMonitor" /> class.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        public EquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : this(serviceProvider, null)
        {
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Occurs when changes of call control state is detected.
        /// </summary>
        public event System.EventHandler CcStateChanged = delegate { };

        #endregion Events

        #region Private and Protected Fields

        /// <summary>
        /// Synchronization object.
        /// </summary>
        private readonly object syncObject;

        /// <summary>
        /// Represents the call state.
        /// </summary>
        private CallState callState;

        /// <summary>
        /// Service provider.
        /// </summary>
        private NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider;

        /// <summary>
        /// Asynchronous task synchronizer.
        /// </summary>
        private TaskSynchronizer synchronizer;

        /// <summary>
        /// Holds the mapping of a services and the call states, which don't allow its start.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, IEnumerable<CallState>> blockingCallStates;

        /// <summary>
        /// Holds the mapping of a services and the services, which don't allow its start.
        /// </summary>
        private readonly Dictionary<ServiceIdentity, IEnumerable<ServiceIdentity>> blockingServices;

        /// <summary>
        /// Message subscribers.
        /// </summary>
        private readonly Dictionary<Identity, MessageSubscriber> subscribers;

        /// <summary>
        /// Holds subscription tokens.
        /// </summary>
        private readonly List<NORRIRA.Domain.Refinement.SubscriptionToken> informationElementSubscriptionTokens;

        /// <summary>
        /// Hold attached service information data channels.
        /// </summary>
        private readonly List<Identity> attachedServiceInformation;

        /// <summary>
        /// Internal T45 tracer.
        /// </summary>
        private readonly ITracer tracer;

        #endregion Private and Protected Fields

        #region Public Methods and Operators

        #region IEquipmentMonitor Members

        /// <summary>
        /// Returns true if the specified service can be started.
        /// </summary>
        /// <param name="identity">Service identity.</param>
        /// <returns>True if the specified service can be started.</returns>
        public bool CanStartService(ServiceIdentity identity)
        {
            lock (syncObject)
            {
                return this.CheckBlockingCallStates(identity) && this.CheckBlockingServices(identity);
            }
        }

        /// <summary>
        /// Returns true if the specified service is started.
        /// </summary>
        /// <param name="identity">Service identity.</param>
        /// <returns>True if the specified service is started.</returns>
        public bool IsServiceStarted(ServiceIdentity identity)
        {
            lock (syncObject)
            {
                return this.ActiveServices.Count(service => service.Identity == identity) > 0;
            }
        }

        /// <summary>
        /// Gets flag indicating presence of channels refernced by category.
        /// </summary>
        /// <param name="channelCategory">Channel category to check.</param>
        /// <returns>True if provider contains channels from specified category.</returns>
        public bool HasChannelCategory(ChannelCategory channelCategory)
        {
            lock (syncObject)
            {
                IEnumerable<ServiceProviderChannel> channels = from channel in serviceProvider.Channels.Values
                    where channel is ServiceProviderChannel && channel.ChannelDescriptor.ChannelCategory == channelCategory
                    select channel as ServiceProviderChannel;
                return channels.Any();
            }
        }

        /// <summary>
        /// Subscribes to response messages.
        /// </summary>
        /// <param name="channelCategory">Channel category.</param>
        /// <param name="messageList">Subscribed messages.</param>
        /// <param name="action">Handler.</param>
        /// <returns>True if the subscription has been started successfully.</returns>
        public bool Subscribe(ChannelCategory channelCategory, IList<MessageIdentity> messageList, Action<NORRIRA.DataModel.Message> action)
        {
            bool result = false;

            lock (syncObject)
            {
                IEnumerable<Channel> channels = GetChannels(channelCategory);
                foreach (ServiceProviderChannel channel in channels.Cast<ServiceProviderChannel>())
                {
                    GetSubscriber(channel).Subscribe(messageList, action);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Unsubscribes from response messages.
        /// </summary>
        /// <param name="action">Handler.</param>
        public void Unsubscribe(Action<NORRIRA.DataModel.Message> action)
        {
            lock (syncObject)
            {
                foreach (MessageSubscriber subscriber in subscribers.Values)
                {
                    subscriber.Unsubscribe(action);
                }
            }
        }

        /// <summary>
        /// Unsubscribes from response messages.
        /// </summary>
        /// <param name="channelCategory">Channel category.</param>
        /// <param name="action">Handler.</param>
        public void Unsubscribe(ChannelCategory channelCategory, Action<NORRIRA.DataModel.Message> action)
        {
            lock (syncObject)
            {
                IEnumerable<Channel> channels = GetChannels(channelCategory);
                foreach (ServiceProviderChannel channel in channels.Cast<ServiceProviderChannel>())
                {
                    GetSubscriber(channel).Unsubscribe(action);
                }
            }
        }

        #endregion IEquipmentMonitor Members

        #endregion Public Methods and Operators

        #region Public Properties

        /// <summary>
        /// Gets the call state.
        /// </summary>
        /// <value>The call state.</value>
        public CallState CcState
        {
            get
            {
                lock (syncObject)
                {
                    return callState;
                }
            }

            protected set
            {
                lock (syncObject)
                {
                    if (value == callState)
                    {
                        return;
                    }
                }

                if (synchronizer != null && synchronizer.InvokeRequired)
                {
                    tracer.Write(Strings.ChangeCallStateAsyncInvokeRequired, value);
                    synchronizer.RunAsync(() => this.CcState = value);
                    return;
                }

                lock (syncObject)
                {
                    if (value != callState)
                    {
                        tracer.Write(Strings.ChangeCallStateAsyncInvoked, value);

                        this.UpdateCallDirection(callState, value);
                        callState = value;

                        CcStateChanged(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the call initiator.
        /// </summary>
        /// <value>The call initiator.</value>
        public Business.CallDirection ActiveCallDirection { get; private set; }

        /// <summary>
        /// Gets or sets the identifier of the last started voice service.
        /// </summary>
        /// <value>The identifier of the last started voice service.</value>
        public ServiceIdentity LastStartedVoiceService { get; private set; }

        #endregion Public Properties

        #region Public Methods and Operators

        /// <summary>
        /// Subscribes on data equipment messages.
        /// </summary>
        public virtual void Initialize()
        {
            this.AttachServiceInformationChannel();
        }

        /// <summary>
        /// Adds the specified call states as the blocking states for a starting of the specified services.
        /// </summary>
        /// <param name="serviceIdentities">Service identities.</param>
        /// <param name="newBlockingCallStates">Call states which will be added as the blocking states.</param>
        public void AddBlockingCallStates(IEnumerable<ServiceIdentity> serviceIdentities, IEnumerable<CallState> newBlockingCallStates)
        {
            var arrNewBlockingCallStates = newBlockingCallStates.ToArray();
            foreach (ServiceIdentity identity in serviceIdentities)
            {
                IEnumerable<CallState> currentBlockingCallStates;
                if (blockingCallStates.TryGetValue(identity, out currentBlockingCallStates))
                {
                    blockingCallStates[identity] = currentBlockingCallStates.Concat(arrNewBlockingCallStates);
                }
                else
                {
                    blockingCallStates.Add(identity, arrNewBlockingCallStates);
                }
            }
        }

        /// <summary>
        /// Adds the specified services as the blocking services for a starting of the specified services.
        /// </summary>
        /// <param name="serviceIdentities">Service identities.</param>
        /// <param name="newBlockingServices">Identities of the services which will be added to the list of the blocking services.</param>
        public void AddBlockingServices(IEnumerable<ServiceIdentity> serviceIdentities, IEnumerable<ServiceIdentity> newBlockingServices)
        {
            var arrNewBlockingCallStates = newBlockingServices.ToArray();
            foreach (ServiceIdentity identity in serviceIdentities)
            {
                List<ServiceIdentity> newBlockingServicesList = arrNewBlockingCallStates.Where(s => s != identity).ToList();

                IEnumerable<ServiceIdentity> currentBlockingList;
                if (blockingServices.TryGetValue(identity, out currentBlockingList))
                {
                    blockingServices[identity] = currentBlockingList.Concat(newBlockingServicesList);
                }
                else
                {
                    blockingServices.Add(identity, newBlockingServicesList);
                }
            }
        }

        /// <summary>
        /// Gets the voice or video call services.
        /// </summary>
        /// <value>The voice and video services.</value>
        public static IEnumerable<ServiceIdentity> VoiceAndVideoServices
        {
            get
            {
                var ret = new List<ServiceIdentity>();
                ret.Add(ServiceIdentity.VpsVoiceCall);
                ret.Add(ServiceIdentity.VpsDialCall);
                ret.Add(ServiceIdentity.VpsAnswerCall);
                ret.Add(ServiceIdentity.VpsMonitoringCall);
                ret.Add(ServiceIdentity.VpsConference);
                ret.Add(ServiceIdentity.VpsMonitoringPtt);
                return ret;
            }
        }

        /// <summary>
        /// Gets the dial services.
        /// </summary>
        /// <value>The dial services.</value>
        public static IEnumerable<ServiceIdentity> DialServices
        {
            get
            {
                var ret = new List<ServiceIdentity>();
                ret.Add(ServiceIdentity.VpsVoiceCall);
                ret.Add(ServiceIdentity.VpsMonitoringCall);
                return ret;
            }
        }

        /// <summary>
        /// Gets the answer services.
        /// </summary>
        /// <value>The answer services.</value>
        public static IEnumerable<ServiceIdentity> AnswerServices
        {
            get
            {
                var ret = new List<ServiceIdentity>();
                ret.Add(ServiceIdentity.VpsAnswerCall);
                return ret;
            }
        }

        /// <summary>
        /// Gets the list of not idle call states.
        /// </summary>
        public static IEnumerable<CallState> NotIdleCallStates
        {
            get
            {
                var list = new List<CallState>(4);
                list.AddRange(from state in System.Enum.GetValues(typeof(CallState)).Cast<CallState>() where state != CallState.Idle select state);
                return list;
            }
        }

        /// <summary>
        /// Gets the list of not active call states.
        /// </summary>
        public static IEnumerable<CallState> NotActiveCallStates
        {
            get
            {
                var list = new List<CallState>(4);
                list.AddRange(from state in System.Enum.GetValues(typeof(CallState)).Cast<CallState>() where state != CallState.Active select state);
                return list;
            }
        }

        /// <summary>
        /// Gets the list of answer call states.
        /// </summary>
        public static IEnumerable<CallState> AnswerCallStates
        {
            get
            {
                var list = new List<CallState>(4);
                list.AddRange(from state in System.Enum.GetValues(typeof(CallState)).Cast<CallState>() where state != CallState.Idle && state != CallState.IncomingCall select state);
                return list;
            }
        }

        /// <summary>
        /// Gets the scanning services.
        /// </summary>
        public static IEnumerable<ServiceIdentity> ScanServices
        {
            get
            {
                var list = new List<ServiceIdentity>(12);
                list.AddRange(from identity in System.Enum.GetValues(typeof(ServiceIdentity)).Cast<ServiceIdentity>() where identity.IsScanService() select identity);
                return list;
            }
        }

        /// <summary>
        /// Gets the data services.
        /// </summary>
        public static IEnumerable<ServiceIdentity> DataServices
        {
            get
            {
                var list = new List<ServiceIdentity>(30);
                list.AddRange(from identity in System.Enum.GetValues(typeof(ServiceIdentity)).Cast<ServiceIdentity>() where identity.IsDataService() select identity);
                return list;
            }
        }
        #endregion Public Methods and Operators

        #region Protected Methods

        /// <summary>
        /// Gets or sets information element broker.
        /// </summary>
        /// <value>Information element broker.</value>
        protected ISubscriptionBroker InformationElementBroker { get; set; }

        /// <summary>
        /// Subscribes to information element.
        /// </summary>
        /// <typeparam name="TInformationElement">Type of the subscribed information element.</typeparam>
        /// <param name="informationElementBroker">Information broker.</param>
        /// <param name="handler">Event handler.</param>
        /// <param name="predicate">Predicate.</param>
        protected void Subscribe<TInformationElement>(ISubscriptionBroker informationElementBroker, Action handler, System.Predicate<TInformationElement> predicate) where TInformationElement : InformationElement
        {
            this.InformationElementBroker = informationElementBroker;

            var identity = new ProviderCompoundIdentity(serviceProvider.ProviderDescriptor.InstanceIdentity);
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TInformationElement>(new InformationElementOccurenceView<TInformationElement>(handler, predicate), identity));
        }

        /// <summary>
        /// Initializes call state tracking performed by information broker.
        /// </summary>
        /// <typeparam name="TCallInitiationEvent">Type of event occured when call is initiated</typeparam>
        /// <typeparam name="TIncomingCallAttemptEvent">Type of event indicating incoming call attempt</typeparam>
        /// <typeparam name="TIncomingCallSetupEvent">Type of event indicating incoming call setup</typeparam>
        /// <typeparam name="TCallEstablishedEvent">Type of event indicating established call</typeparam>
        /// <typeparam name="TCallEndEvent">Type of event indicating end of the call</typeparam>
        /// <typeparam name="TCallDroppedEvent">Type of event indicating aborted call (call went away for one or another reason)</typeparam>
        /// <typeparam name="TCallBlockedEvent">Type of event indicationg blocked call</typeparam>
        /// <typeparam name="TDialEndFailureEvent">Type of event indicating end of the number dialling</typeparam>
        /// <param name="informationElementBroker">Information element broker.</param>
        /// <param name="predicateCallAttempt">Predicate for incoming call atempt event</param>
        /// <param name="predicateCallSetup">Predicate for incoming call setup event</param>
        /// <param name="predicateCallEstablished">Predicate for call establishment event</param>
        /// <param name="predicateCallEnd">Predicate for call term event</param>
        /// <param name="predicateCallDropped">Predicate for call drop event</param>
        /// <param name="predicateCallBlocked">Predicate for call block event</param>
        /// <param name="predicateDialEvent">Predicate for telephone dial event</param>
        protected void InitializeAuxiliaryCallStateTracking<TCallInitiationEvent, TIncomingCallAttemptEvent, TIncomingCallSetupEvent, TCallEstablishedEvent, TCallEndEvent, TCallDroppedEvent, TCallBlockedEvent, TDialEndFailureEvent>(ISubscriptionBroker informationElementBroker, Predicate<TIncomingCallAttemptEvent> predicateCallAttempt, System.Predicate<TIncomingCallSetupEvent> predicateCallSetup, Predicate<TCallEstablishedEvent> predicateCallEstablished, Predicate<TCallEndEvent> predicateCallEnd, System.Predicate<TCallDroppedEvent> predicateCallDropped, Predicate<TCallBlockedEvent> predicateCallBlocked, Predicate<TDialEndFailureEvent> predicateDialEvent)
            where TCallInitiationEvent : InformationElement where TIncomingCallAttemptEvent : InformationElement where TIncomingCallSetupEvent : InformationElement
            where TCallEstablishedEvent : InformationElement where TCallEndEvent : InformationElement where TCallDroppedEvent : InformationElement
            where TCallBlockedEvent : InformationElement where TDialEndFailureEvent : InformationElement
        {
            this.InformationElementBroker = informationElementBroker;

            var identity = new ProviderCompoundIdentity(serviceProvider.ProviderDescriptor.InstanceIdentity);

            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TCallInitiationEvent>(new InformationElementOccurenceView<TCallInitiationEvent>(OnAuxiliaryOutgoingInitiated), identity));

            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TIncomingCallAttemptEvent>(new InformationElementOccurenceView<TIncomingCallAttemptEvent>(OnAuxiliaryIncomingCallSetup, predicateCallAttempt), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TIncomingCallSetupEvent>(new InformationElementOccurenceView<TIncomingCallSetupEvent>(OnAuxiliaryIncomingCallSetup, predicateCallSetup), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TCallEstablishedEvent>(new InformationElementOccurenceView<TCallEstablishedEvent>(OnAuxiliaryCallEstablished, predicateCallEstablished), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TCallEndEvent>(new InformationElementOccurenceView<TCallEndEvent>(OnAuxiliaryCallEnd, predicateCallEnd), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TCallDroppedEvent>(new InformationElementOccurenceView<TCallDroppedEvent>(OnAuxiliaryCallDropped, predicateCallDropped), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TCallBlockedEvent>(new InformationElementOccurenceView<TCallBlockedEvent>(OnAuxiliaryCallBlocked, predicateCallBlocked), identity));
            this.informationElementSubscriptionTokens.Add(this.InformationElementBroker.Subscribe<TDialEndFailureEvent>(new InformationElementOccurenceView<TDialEndFailureEvent>(OnDialEnd, predicateDialEvent), identity));
        }

        /// <summary>
        /// Finializes class.
        /// </summary>
        /// <param name="disposing">Value of false indicates that class is disposed by finalizer.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.DetachServiceInformationChannel();
                foreach (MessageSubscriber subscriber in this.subscribers.Values)
                {
                    subscriber.Dispose();
                }

                this.subscribers.Clear();
                this.informationElementSubscriptionTokens.ForEach(token => token.Unsubscribe());

                if (this.synchronizer != null)
                {
                    this.synchronizer.Stop();
                    this.synchronizer.Dispose();
                    this.synchronizer = null;
                }

                this.serviceProvider = null;
            }
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Gets the channels of the specified channel category.
        /// </summary>
        /// <param name="channelCategory">Channel category.</param>
        /// <returns>Channel list.</returns>
        private IEnumerable<Channel> GetChannels(ChannelCategory channelCategory)
        {
            IEnumerable<Channel> channels = from channel in serviceProvider.Channels.Values
                where channel.ChannelDescriptor.ChannelCategory == channelCategory
                select channel;
            return channels;
        }

        /// <summary>
        /// Attach channels associated with service information channel category to process service information update.
        /// </summary>
        private void AttachServiceInformationChannel()
        {
            lock (this.syncObject)
            {
                IEnumerable<Channel> channels = this.GetChannels(ChannelCategory.ServiceInformation);
                foreach (Channel channel in channels)
                {
                    this.attachedServiceInformation.Add(channel.Attach(this.OnNewServiceInformation));
                }
            }
        }

        /// <summary>
        /// Detaches all attached service information data channels.
        /// </summary>
        private void DetachServiceInformationChannel()
        {
            lock (this.syncObject)
            {
                IEnumerable<Channel> channels = this.GetChannels(ChannelCategory.ServiceInformation);
                foreach (Channel channel in channels)
                {
                    foreach (Identity identity in this.attachedServiceInformation)
                    {
                        channel.Detach(identity);
                    }
                }
            }
        }

        /// <summary>
        /// Handler of incoming service information messages.
        /// </summary>
        /// <param name="identifiable">Identifiable.</param>
        private void OnNewServiceInformation(IIdentifiable identifiable)
        {
            var serviceInformation = identifiable as NORRIRA.Domain.ServiceModel.ServiceInformation;
            if (serviceInformation == null)
            {
                return;
            }

            switch (serviceInformation.Identity)
            {
                case ServiceIdentity.VpsVoiceCall:
                case ServiceIdentity.VpsDialCall:
                case ServiceIdentity.VpsAnswerCall:
                {
                    switch (serviceInformation.Action)
                    {
                        case ServiceAction.Start:
                        {
                            this.LastStartedVoiceService = serviceInformation.Identity;
                            break;
                        }

                        case ServiceAction.Stop:
                        {
                            this.LastStartedVoiceService = 0;
                            break;
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Check the possibility to start the specified service by the current call state.
        /// </summary>
        /// <param name="identity">Service identity.</param>
        /// <returns>True if the specified service can be started.</returns>
        private bool CheckBlockingCallStates(ServiceIdentity identity)
        {
            bool result = true;

            IEnumerable<CallState> blockingList;
            if (blockingCallStates.TryGetValue(identity, out blockingList))
            {
                result = !blockingList.Contains(this.CcState);
            }

            return result;
        }

        /// <summary>
        /// Check the possibility to start the specified service when some other services are started.
        /// </summary>
        /// <param name="identity">Service identity.</param>
        /// <returns>True if the specified service can be started.</returns>
        private bool CheckBlockingServices(ServiceIdentity identity)
        {
            bool result = true;

            IEnumerable<ServiceIdentity> blockingList;
            if (blockingServices.TryGetValue(identity, out blockingList))
            {
                result = ActiveServices.Aggregate(true, (current, service) => current && !blockingList.Contains(service.Identity));
            }

            return result;
        }

        /// <summary>
        /// Gets active (started) services on T45 device.
        /// </summary>
        private IEnumerable<NORRIRA.Domain.ServiceModel.IService> ActiveServices => from service in this.serviceProvider.Services
                where service.Active
                select service;

        /// <summary>
        /// Gets subscriber for the specified channel.
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <returns>Subscriber.</returns>
        private MessageSubscriber GetSubscriber(ServiceProviderChannel channel)
        {
            MessageSubscriber subscriber = null;
            try
            {
                if (!this.subscribers.TryGetValue(channel.Identity, out subscriber))
                {
                    subscriber = new MessageSubscriber(channel, this.synchronizer);
                    this.subscribers.Add(channel.Identity, subscriber);
                }
            }
            catch
            {
                if (subscriber != null)
                {
                    subscriber.Dispose();
                }

                throw;
            }

            return subscriber;
        }

        /// <summary>
        /// Updates the call direction.
        /// </summary>
        /// <param name="previousState">State of the previous.</param>
        /// <param name="nextState">State of the next.</param>
        private void UpdateCallDirection(CallState previousState, CallState nextState)
        {
            if (nextState == CallState.Active)
            {
                if (previousState == CallState.OriginatingCall)
                {
                    this.ActiveCallDirection = Business.CallDirection.MobileOriginated;
                    return;
                }

                if (previousState == CallState.IncomingCall)
                {
                    this.ActiveCallDirection = Business.CallDirection.MobileTerminated;
                    return;
                }

                if (previousState == CallState.Idle)
                {
                    this.ActiveCallDirection = Business.CallDirection.MobileOriginated;
                    return;
                }
            }

            this.ActiveCallDirection = Business.CallDirection.Unknown;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking is initiated, i.e. outgoing call attempt detected
        /// </summary>
        private void OnAuxiliaryOutgoingInitiated()
        {
            CcState = CallState.OriginatingCall;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking detectes incoming call attempt
        /// </summary>
        private void OnAuxiliaryIncomingCallSetup()
        {
            CcState = CallState.IncomingCall;
        }

        /// <summary>
        /// Actions then auxiliary call state tracking detectes established call
        /// </summary>
        private void OnAuxiliaryCallEstablished()
        {
            CcState = CallState.Active;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking detectes termination of the call
        /// </summary>
        private void OnAuxiliaryCallEnd()
        {
            CcState = CallState.Idle;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking detectes dropped call
        /// </summary>
        private void OnAuxiliaryCallDropped()
        {
            CcState = CallState.Idle;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking detectes blocked call
        /// </summary>
        private void OnAuxiliaryCallBlocked()
        {
            CcState = CallState.Idle;
        }

        /// <summary>
        /// Actions when auxiliary call state tracking detectes end of the number dialling
        /// </summary>
        private void OnDialEnd()
        {
            if (this.CcState == CallState.OriginatingCall)
            {
                this.CcState = CallState.Idle;
            }
        }
        #endregion Private Methods
    }
}
