using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Utilities;
using NORRIRA.Core;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Properties;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Instrumentation.ServiceModel;
using M = NORRIRA.DataModel;

namespace NORRIRA.ServiceModel
{
    /// <summary>
    /// Abstract class used to provide foundational services to derived channel service classes.
    /// </summary>
    public abstract class ServiceProviderChannel : Channel, IStatusProbeProvider, IActivateDeactivate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceProviderChannel"/> class.
        /// </summary>
        protected ServiceProviderChannel(ServiceProviderChannelDescriptor channelDescriptor, PersistentSettingsBase settings)
            : base(channelDescriptor, settings)
        {
            this.additions = new List<IAddition>();
        }

        //-------------------------------------------------------------------
        // Public members: methods
        //-------------------------------------------------------------------
        #region Public Members: Methods

        /// <summary>
        /// Indicates if the channel state can be activted.
        /// </summary>
        /// <returns>Validation results</returns>
        public ValidationResults CanActivate()
        {
            ValidationResults results = new ValidationResults();

            results.AddAllResults(OnCanActivate());

            return results;
        }

        /// <summary>
        /// Activates the service provider channel
        /// </summary>
        /// <param name="context">Operation context</param>
        /// <returns>True if successfully activated</returns>
        public bool Activate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (synchronizer is null)
            {
                //If channel is disposed, then setting up a synchronized thread will fail.
                if (!this.SetupSynchronizer())
                {
                    return false;
                }
            }

            bool ret = false;
            if (this.InvokeRequired)
            {
                this.Synchronizer.BeginDelayedInvoke(
                    out this.serviceInvocationResult,
                    new Func<SessionContext<ActivateDeactivateAllSettingsParameters>, bool>(this.Activate),
                    new object[] { context });
                ret = (bool)synchronizer.EndInvoke(this.serviceInvocationResult);
                this.serviceInvocationResult = null;
                context.ThrowIfCancelledOrFailed();
                return ret;
            }

            this.ChannelState = ChannelState.Activating;
            try
            {
                this.OnActivate(context);
            }
            catch (Exception ex)
            {
                // No exceptions are to be allowed to percolate back through Activate
                Tracer.Write(TraceCategory.ChannelDiagnostics, TraceEventType.Critical, Properties.Resources.DebugActivateError, ex);
            }

            return false;
        }

        /// <summary>
        /// Indicates if the channel state can be deactivted.
        /// </summary>
        /// <returns>Validation results</returns>
        public ValidationResults CanDeactivate()
        {
            ValidationResults results = new ValidationResults();

            if (!this.IsActive)
            {
                results.AddResult(
                    new ValidationResult(
                        Properties.Resources.StringCannotDeactivateMessage,
                        null,
                        "ChannelState",
                        null,
                        null));
            }

            return results;
        }

        /// <summary>
        /// Deactivates the service provider channel
        /// </summary>
        /// <returns>True if sucessfully deactivated</returns>
        /// <param name="context">Operation context</param> 
        public bool Deactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (this.InvokeRequired)
            {
                this.BeginDelayedInvoke(
                    out this.serviceInvocationResult,
                    new Func<SessionContext<ActivateDeactivateAllSettingsParameters>, bool>(this.Deactivate),
                    new object[] { context });
                bool ret1 = (bool)this.EndInvoke(this.serviceInvocationResult);
                this.serviceInvocationResult = null;
                context.ThrowIfCancelledOrFailed();
                return ret1;
            }

            this.ChannelState = ChannelState.Deactivating;
            try
            {
                this.OnDeactivate(context);
            }
            catch (Exception ex)
            {
                // No exceptions are to be allowed to percolate back through Deactivate
                Tracer.Write(TraceCategory.ChannelDiagnostics, TraceEventType.Critical, Properties.Resources.DebugActivateError, ex);
            }

            return false;
        }

        /// <summary>
        /// Initializes the service provider channel instance
        /// </summary>
        public sealed override void InitializeChannel()
        {
            //Do not remove.
        }

        #endregion

        //-------------------------------------------------------------------
        // Channel overrides
        //-------------------------------------------------------------------
        #region Channel overrides


        
        /// <summary>
        /// Gets the channel's label.
        /// </summary>
        public override Label Label
        {
            get
            {
                Identity providerInstanceIdentity = this.ChannelDescriptor.ProviderInstanceIdentity;

                if (this.LabelManager == null)
                    return new Label(providerInstanceIdentity.ToString());

                return this.LabelManager.GetLabel(new ProviderCompoundIdentity(this.ChannelDescriptor
                    .ProviderInstanceIdentity));
            }
        }

        /// <summary>
        /// Attach a consumer to the channel
        /// </summary>
        /// <param name="messageSink">Callback method for attached consumer</param>
        /// <returns>The attached consumer's identity</returns>
        public override Identity Attach(Action<IIdentifiable> messageSink)
        {
            Enforce.ArgumentNotNull(messageSink, "messageSink");
            if (this.InvokeRequired)
            {
                return (Identity)this.Invoke(
                    new Func<Action<IIdentifiable>, Identity>(this.Attach),
                    new object[] { messageSink });
            }

            this.SetupDataReduction();

            // Add connected consumer to collection
            Identity key = Identity.NewIdentity();
            this.messageSinks.Add(key, messageSink);

            return key;
        }

        /// <summary>
        /// Detach a consumer 
        /// </summary>
        /// <param name="attachIdentity">Attached consumer identity</param>
        public override void Detach(Identity attachIdentity)
        {
            // Invoke if needed
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Identity>(this.Detach), new object[] { attachIdentity });
                return;
            }

            // Remove consumer
            this.messageSinks.Remove(attachIdentity);

            // If no more consumers, stop the thread
            if (this.messageSinks.Count == 0)
            {
                // Detach producer
                this.OnDetach();

                if (this.ReductionProvider != null)
                {
                    this.ReductionProvider.Deactivate();
                    var disposableProvider = this.ReductionProvider as IDisposable;
                    if (disposableProvider != null) disposableProvider.Dispose();
                    this.ReductionProvider = null;
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.ChannelDiagnostics,
                        TraceEventType.Error,
                        new TraceLabel(this.Label),
                        Properties.Resources.DataReductionProviderIsNull);
                }

                // Set to unknown state
                this.SetupWriteHandlers(false);
                this.ChannelState = ChannelState.Unknown;
            }
        }

        /// <summary>
        /// Detach all consumers
        /// </summary>
        public override void DetachAll()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.DetachAll), null);
                return;
            }

            // By performing the ToArray() call the messageSinks collection
            // is materialized and can be modified within the Detach call
            foreach (Identity key in this.messageSinks.Keys.ToArray())
            {
                this.Detach(key);
            }
        }
        #endregion

        //-------------------------------------------------------------------
        // Protected members: properties
        //-------------------------------------------------------------------
        #region Protected Members: Properties


        /// <summary>
        /// Gets the service provider channel descriptor
        /// </summary>
        public ServiceProviderChannelDescriptor ChannelDescriptor
        {
            get
            {
                return base.ChannelDescriptor as ServiceProviderChannelDescriptor;
            }
        }


        /// <summary>
        /// Gets the status messages for this channel.
        /// </summary>
        public virtual IEnumerable<MessageIdentity> StatusMessages
        {
            get
            {
                List<MessageIdentity> returnList = new List<MessageIdentity>();
                if (this.ProbeSettings != null)
                {
                    SettingsCollection<MessageIdentity> settingsList = this.ProbeSettings.StatusMessages;
                    returnList.AddRange(settingsList);
                }
                return returnList.AsEnumerable();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the channel is active.
        /// </summary>
        public bool IsActive
        {
            get { return this.ChannelState == ChannelState.Active || this.ChannelState == ChannelState.Activated || this.ChannelState == ChannelState.Connected; }
        }
        #endregion

        //-------------------------------------------------------------------
        // Public members: methods
        //-------------------------------------------------------------------
        #region Public Members: Methods


        /// <summary>
        /// Registers a message subscriber for this channel.
        /// If the message subscriber is already registered then no re-registration will occur.
        /// </summary>
        /// <param name="subscriber">The message subscriber action to be registered.</param>
        public void RegisterMessageSubscriber(Action<Message> subscriber)
        {
            if (!this.messageSubscriberList.Contains(subscriber))
            {
                this.messageSubscriberList.Add(subscriber);
            }
        }

        /// <summary>
        /// Unregisters a message subscriber for this channel.
        /// </summary>
        /// <param name="subscriber">The message subscriber action to be unregistered.</param>
        public void UnregisterMessageSubscriber(Action<Message> subscriber)
        {
            this.messageSubscriberList.Remove(subscriber);
        }

        #endregion

        //-------------------------------------------------------------------
        // Internal members: methods
        //-------------------------------------------------------------------
        #region Internal or Private Members: Methods

        /// <summary>
        /// Initializes the service provider channel.
        /// </summary>
        /// <param name="serviceFactory">The service instance factory for this channel instance</param>
        /// <param name="tempMessageIdentificationManager">The message identification manager instance. May be null</param>
        /// <param name="tempDataReductionManager">The data reduction manager instance. May be null</param>
        internal void InitializeChannel(
            IServiceFactory serviceFactory,
            IMessageIdentificationManager tempMessageIdentificationManager,
            IDataReductionManager tempDataReductionManager)
        {
            this.messageIdentificationManager = tempMessageIdentificationManager;
            this.dataReductionManager = tempDataReductionManager;

            this.OnInitialize();

            this.OnCreateService(serviceFactory);
            this.OnCreateAddition();
        }

        /// <summary>
        /// Gets the enumeration of addition members.
        /// </summary>
        /// <value>
        /// The enumeration of addition members.
        /// </value>
        internal IEnumerable<IAddition> Additions 
        {
            get { return this.additions.Where(a => typeof(IAddition).IsAssignableFrom(a.GetType())); }
        }

        /// <summary>
        /// The label manager instance.
        /// </summary>
        internal ILiveLabelManager LabelManager { private get; set; }

        /// <summary>
        /// Gets the current channel state
        /// </summary>
        internal ChannelState State { get { return this.ChannelState; } }

        /// <summary>
        /// Initializes the performance monitor events firing during the channel activation, deactivation
        /// and message writing processes
        /// </summary>
        /// <param name="labelInstrumentationProvider">A performance counter reporting distributer.</param>
        internal void InitializeIntrumentation(ILabelInstrumentationProvider labelInstrumentationProvider)
        {
            this.instrumentation = labelInstrumentationProvider;
            this.instrumentation.InstanceDescription = this.ChannelDescriptor.ProviderInstanceIdentity.Guid
                .ToString()
                .Replace(Properties.Resources.PatternMove, string.Empty);
        }

        #endregion

        //-------------------------------------------------------------------
        // Projected services
        //-------------------------------------------------------------------
        #region Projected Services

        /// <summary>
        /// Indicates the instance has been initialized
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        /// <summary>
        /// Called when it is necessary to create the service instance.
        /// </summary>
        /// <remarks>
        /// See InitializeChannel
        /// See IServiceFactory
        /// </remarks>
        protected virtual void OnCreateService(IServiceFactory factory)
        {
        }

        /// <summary>
        /// Called when it is necessary to create the addition instances.
        /// </summary>
        protected virtual void OnCreateAddition()
        {
        }

        /// <summary>
        /// Releases the unmanaged resources used by the object and optionally 
        /// releases the managed resources
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources; 
        /// false to release only unmanaged resources
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            // Release synchronizer
            if (disposing)
            {
                try
                {
                    this.SetupWriteHandlers(false);

                    if (this.serviceInvocationResult != null)
                        this.serviceInvocationResult.Done(false);

                    this.RemoveAllAdditions();

                    if (this.ReductionProvider != null)
                    {
                        var disposableProvider = this.ReductionProvider as IDisposable;
                    if (disposableProvider != null) disposableProvider.Dispose();
                    }
                }
                finally
                {
                    this.ReleaseSynchronizer();
                }
            }
        }

        /// <summary>
        /// Called to get the persistent settings type supported by the provider
        /// </summary>
        protected virtual PersistentSettingsBase OnContextSettings()
        {
            return null;
        }

        /// <summary>
        /// Starts the channels data process thread.
        /// </summary>
        protected virtual bool OnStartThread()
        {
            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                new TraceLabel(this.Label),
                Properties.Resources.DebugProcessThreadStarted);

            return true;
        }

        /// <summary>
        /// Stops the channels data process thread.
        /// </summary>
        protected virtual void OnStopThread()
        {
            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                new TraceLabel(this.Label),
                Properties.Resources.DebugProcessThreadExited);
        }

        /// <summary>
        /// Invoke a delegate method on the channel process thread
        /// </summary>
        /// <param name="method">General purpose delegate to invoke</param>
        /// <param name="args">Argument list to delegate</param>
        /// <returns>Async result</returns>
        protected IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            return this.synchronizer.BeginInvoke(method, args);
        }

        /// <summary>
        /// Invoke a delegate method on the channel process thread
        /// </summary>
        /// <param name="callback">Delegate method to call in the thread context of the channel</param>
        /// <param name="argument">User state argument</param>
        protected void FastAsyncInvoke(SendOrPostCallback callback, object argument)
        {
            this.Synchronizer.FastAsyncInvoke(callback, argument);
        }

        /// <summary>
        /// Begin a delegate invocation on this service providers synchronizer.
        /// </summary>
        /// <remarks>
        /// The event that is raised by the WorkItem is done on this service provider's synchronizer thread.
        /// </remarks>
        /// <param name="workItem">entry to queue with the thread's work item queue.</param>
        /// <param name="method">The new delegate</param>
        /// <param name="args">The delegates argument list</param>
        protected void BeginDelayedInvoke(out NORRIRA.Core.Synchronization.WorkItem workItem, Delegate method, object[] args)
        {
            this.Synchronizer.BeginDelayedInvoke(out workItem, method, args);
        }

        /// <summary>
        /// Ends an asynchronous task invocation previosly started by BeginInvoke.
        /// </summary>
        /// <param name="result">Async result</param>
        /// <returns>Invocation return result</returns>
        protected object EndInvoke(IAsyncResult result)
        {
            return this.synchronizer.EndInvoke(result);
        }

        /// <summary>
        /// Invoke a delegate method on the channel process thread
        /// </summary>
        /// <param name="method">General purpose delegate to invoke</param>
        /// <param name="args">Argument list to delegate</param>
        /// <returns>Invocation result</returns>
        protected object Invoke(Delegate method, params object[] args)
        {
            return this.synchronizer.Invoke(method, args);
        }

        /// <summary>
        /// Gets if invocation is required to use the channel thread
        /// </summary>
        protected bool InvokeRequired
        {
            get
            {
                if (this.synchronizer == null)
                    return false;

                return this.synchronizer.InvokeRequired;
            }
        }

        /// <summary>
        /// Channel state channage notification method.
        /// </summary>
        /// <param name="oldState">Old channel state</param>
        /// <param name="newState">New channel state</param>
        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            bool notifyBase = true;

            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                new TraceLabel(this.Label),
                "PollingServiceProviderChannel of {0} going from {1} to {2}",
                this.GetType().Name,
                oldState.ToString(),
                newState.ToString());

            // Complete pending actions
            switch (newState)
            {
                case ChannelState.Deactivated:
                    if (this.serviceInvocationResult != null)
                        this.serviceInvocationResult.Done(true);

                    if (this.instrumentation != null)
                        this.instrumentation.FireDeactivatedEvent();

                    notifyBase = false;
                    base.OnChannelStateChange(oldState, newState);
                    this.ChannelState = ChannelState.Inactive;
                    break;

                // Returning to inactive while activating completes the activation.
                case ChannelState.Inactive:
                    if (oldState == ChannelState.Activating)
                    {
                        notifyBase = false;

                        if (this.serviceInvocationResult != null)
                            this.serviceInvocationResult.Done(true);

                        if (this.instrumentation != null)
                            this.instrumentation.FireActivatedEvent();

                        base.OnChannelStateChange(oldState, ChannelState.Active);
                    }

                    break;

                case ChannelState.Aborted:
                    if (this.serviceInvocationResult != null)
                        this.serviceInvocationResult.Done(false);

                    notifyBase = false;
                    base.OnChannelStateChange(oldState, newState);
                    this.ChannelState = ChannelState.Inactive;
                    break;

                case ChannelState.Failed:
                    if (this.instrumentation != null)
                        this.instrumentation.FireDeactivatedEvent();

                    notifyBase = false;
                    base.OnChannelStateChange(oldState, newState);
                    this.ActiveStateLost();
                    break;

                // The channels tell of their activation as Activated, the equipment channels (NMEA on its first
                // sentences, Garterio, R&S) as Connected.
                case ChannelState.Activated:
                case ChannelState.Active:
                case ChannelState.Connected:
                    if (this.serviceInvocationResult != null)
                        this.serviceInvocationResult.Done(true);

                    if (this.instrumentation != null)
                        this.instrumentation.FireActivatedEvent();

                    break;
            
            } // eof switch

            if (notifyBase)
            {
                base.OnChannelStateChange(oldState, newState);
            }
        }

        /// <summary>
        /// Binds a Timer to the channel thread to support status probe functionality.
        /// </summary>
        /// <param name="timer">The timer to be added.</param>
        protected void AddTimer(System.Timers.Timer timer)
        {
            const string timerName = "timer";
            if (timer == null)
            {
                throw new System.ArgumentNullException(timerName);
            }

            timer.SynchronizingObject = this.synchronizer;
        }

        /// <summary>
        /// Stops a Timer and unbinds it from the channel thread.
        /// </summary>
        /// <param name="timer">The timer to be removed.</param>
        protected static void RemoveTimer(System.Timers.Timer timer)
        {
            const string timerName = "timer";
            if (timer == null)
            {
                throw new System.ArgumentNullException(timerName);
            }

            timer.Stop();
            timer.SynchronizingObject = null;
        }

        /// <summary>
        /// Add an addition to the service provider channel
        /// </summary>
        /// <param name="addition">Addition to add</param>
        /// <returns>True if the addition was added</returns>
        protected bool AddAddition(IAddition addition)
        {
            bool added = false;
            Exception error = null;

            try
            {
                this.additions.Add(addition);
                added = true;
            }
            catch (ArgumentNullException ex)
            {
                error = ex;
            }
            catch (ArgumentException ex)
            {
                error = ex;
            }

            if (error != null)
            {
                Tracer.Write(
                    TraceCategory.ChannelDiagnostics,
                    TraceEventType.Error,
                    "Unable to add the service provider channel addition: {0}",
                    error);
            }

            return added;
        }

        /// <summary>
        /// Remove all additions of a given type from the service provider channel
        /// </summary>
        /// <param name="type">Addition type to remove</param>
        protected void RemoveAddition(Type type)
        {
            IList<IAddition> additionsToKeep = new List<IAddition>();

            foreach (IAddition addition in this.additions)
            {
                if (type.IsInstanceOfType(addition))
                {
                    IDisposable disposable = addition as IDisposable;
                    if (disposable != null)
                    {
                        //For dynamic channels, this will result in the derived class dispose method being called.
                        disposable.Dispose();
                    }
                }
                else
                {
                    additionsToKeep.Add(addition);
                }
            }

            this.additions = additionsToKeep;
        }

        /// <summary>
        /// Remove all additions from the service provider channel
        /// </summary>
        protected void RemoveAllAdditions()
        {
            IEnumerable<IDisposable> disposableAdditions = this.additions.Where(a =>
                a is IDisposable).Select(a => a as IDisposable);

            foreach (IDisposable disposable in disposableAdditions)
            {
                disposable.Dispose();
            }

            this.additions.Clear();
        }
        #endregion

        //-------------------------------------------------------------------
        // Projected overrideable methods
        //-------------------------------------------------------------------
        #region Projected Overrides

        /// <summary>
        /// Called to activate the derived service provider channel.
        /// </summary>
        /// <param name="context">Operation context</param>
        protected abstract void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context);

        /// <summary>
        /// Called to deactivate the derived service provider channel.
        /// </summary>
        /// <param name="context">Operation context</param>
        protected abstract void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context);

        /// <summary>
        /// Attached notification method
        /// </summary>
        protected virtual void OnAttach()
        {
            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                new TraceLabel(this.Label),
                Properties.Resources.DebugOnAttach);
        }

        /// <summary>
        /// Detach notification method
        /// </summary>
        protected virtual void OnDetach()
        {
            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                new TraceLabel(this.Label),
                Properties.Resources.DebugOnDetach);
        }

        /// <summary>
        /// Indicates if the channel state can be activated.
        /// </summary>
        protected virtual ValidationResults OnCanActivate()
        {
            ValidationResults results = new ValidationResults();
            if (this.ChannelState != ChannelState.Inactive)
            {
                results.AddResult(
                    new ValidationResult(
                        Properties.Resources.StringCannotActivateMessage,
                        null,
                        "ChannelState",
                        null,
                        null));
            }
            return results;
        }

        /// <summary>
        /// Virtual method for overriding by derived classes needing notification of an external sources inactive state
        /// </summary>
        protected virtual void OnActiveStateLost()
        {
            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Error,
                new TraceLabel(this.Label),
                Properties.Resources.DebugActiveStateLost,
                this.GetType());
        }

        /// <summary>
        /// Write a frame object to the message processing pipeline
        /// </summary>
        /// <param name="data">Raw data frame</param>
        protected virtual void Write(Frame data)
        {
            this.frameWriteHandler(data);
        }

        /// <summary>
        /// Write more than one frame to the message processing pipeline.
        /// </summary>
        /// <param name="data">IList of Raw data frames</param>
        protected void Write(IList<Frame> data)
        {
            foreach (Frame frameData in data)
            {
                this.Write(frameData);
            }
        }

        /// <summary>
        /// Write a message to the downstream data reduction processing pipeline.
        /// </summary>
        /// <param name="message">Qualified message instance</param>
        protected virtual void Write(Message message)
        {
            this.messageWriteHandler(message);
        }

        /// <summary>
        /// Write more than one message to the message processing pipeline.
        /// </summary>
        /// <param name="messages">IList of messages</param>
        protected void Write(IList<Message> messages)
        {
            foreach (Message m in messages)
            {
                this.Write(m);
            }
        }

        /// <summary>
        /// Called when it is necessary to identify the type of message from a provider data frame
        /// </summary>
        /// <param name="data">Raw data frame</param>
        /// <returns>Qualified message instance</returns>
        protected virtual Message Identify(Frame data)
        {
            Message retVal = null;

            foreach (IMessageIdentifier identifier in this.messageIdentifiers)
            {
                retVal = identifier.IdentifyMessage(data);
                if (retVal != null)
                {
                    break;
                }
            }

            Tracer.WriteIf(retVal == null, TraceCategory.ChannelDiagnostics, TraceEventType.Warning,
                "Unable to identify message from source '{0}'", this.ChannelDescriptor.ProducerIdentity);
            Tracer.WriteIf(this.messageIdentifiers.Count == 0, TraceCategory.ChannelDiagnostics, TraceEventType.Warning,
                "The service provider channel of the '{0}' producer does not " +
                "have any valid message identifiers configured under its operating context.",
                this.ChannelDescriptor.ProducerIdentity);

            return retVal;
        }
        #endregion

        //-------------------------------------------------------------------
        // Protected members: properties
        //-------------------------------------------------------------------
        #region Protected Members: Properties

        /// <summary>
        /// Returns the service provider channel synchronizer
        /// </summary>
        protected Synchronizer Synchronizer 
        { 
            get { return synchronizer; } 
        }
        #endregion

        //-------------------------------------------------------------------
        // Protected members: methods
        //-------------------------------------------------------------------
        #region Protected Members: Methods
        
        /// <summary>
        /// Call all subscribers with the message provided.
        /// </summary>
        /// <param name="message">The message to process.</param>
        protected void CallSubscribers(Message message)
        {
            foreach (Action<Message> subscriberAction in this.messageSubscriberList)
            {
                subscriberAction(message);
            }
        }

        #endregion

        //-------------------------------------------------------------------
        // Private members: data members
        //-------------------------------------------------------------------
        #region Private Members: Data Members

        private Action<Frame> frameWriteHandler;
        private Action<Message> messageWriteHandler;
        private IDataReductionIterator<Message> dataReductionIterator;

        private readonly Dictionary<Identity, Action<IIdentifiable>> messageSinks =
            new Dictionary<Identity, Action<IIdentifiable>>();

        private Synchronizer synchronizer;
        private readonly object syncRoot = new object();
        private WorkItem serviceInvocationResult;

        // Message identification manager
        private IMessageIdentificationManager messageIdentificationManager;

        // Message identifiers
        private IList<IMessageIdentifier> messageIdentifiers;

        // Service provider channel additions
        private IList<IAddition> additions;

        // Data reduction manager
        private IDataReductionManager dataReductionManager;

        // List of message subscribers
        private readonly List<Action<Message>> messageSubscriberList = new List<Action<Message>>();

        private ILabelInstrumentationProvider instrumentation;

        private bool hasWrittenAMessage;
        #endregion

        //-------------------------------------------------------------------
        // Private members: properties
        //-------------------------------------------------------------------
        #region Private Members: Properties

        /// <summary>
        /// Gets or sets the status probe settings.
        /// </summary>
        protected StatusProbeSettings ProbeSettings { get; set; }
        #endregion

        //-------------------------------------------------------------------
        // Private members: methods
        //-------------------------------------------------------------------
        #region Private Members: Methods
        private bool SetupSynchronizer()
        {
            if (this.synchronizer == null)
            {
                this.synchronizer = new Synchronizer(
                    string.Format(
                    CultureInfo.InvariantCulture,
                    Properties.Resources.ServiceProviderChannelThreadName,
                    this.ChannelDescriptor.ProducerIdentity));
            }
            else
            {
                return false;
            }

            this.synchronizer.StartThread = this.OnStartThread;
            this.synchronizer.StopThread = this.OnStopThread;

            return this.synchronizer.Start();
        }

        private void ReleaseSynchronizer()
        {
            if (this.synchronizer == null)
                return;

            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.syncRoot, ref lockTaken);

                if (this.synchronizer != null)
                {
                    if (this.synchronizer.IsAlive)
                        this.synchronizer.Stop();

                    this.synchronizer.StartThread = null;
                    this.synchronizer.StopThread = null;
                    this.synchronizer.Dispose();
                    this.synchronizer = null;
                }

            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.syncRoot);
                }
            }

        }

        private void ActiveStateLost()
        {
            this.OnActiveStateLost();
            this.ChannelState = ChannelState.Inactive;
        }

        private void SetupDataReduction()
        {
            // Return unless the first consumer attachment is being made
            if (this.messageSinks.Count > 0)
                return;

            this.SetupWriteHandlers(true);

            Tracer.Write(
                TraceCategory.ChannelDiagnostics,
                TraceEventType.Verbose,
                Properties.Resources.DebugSetupDataReduction);

            // Create a collection of optional message identifiers
            if (this.messageIdentificationManager != null)
            {
                this.messageIdentifiers = this.messageIdentificationManager.GetIdentifiers(
                    new ProducerIdentity[] 
                    {
                        this.ChannelDescriptor.ProducerIdentity 
                    });
            }

            // Create the data reduction filters
            if (this.dataReductionManager != null)
            {
                this.ReductionProvider = this.dataReductionManager.CreateReductionFilters(
                    new ProducerIdentity[] 
                    {
                        this.ChannelDescriptor.ProducerIdentity 
                    });

                this.dataReductionIterator = new DataReductionIterator<Message>();
                this.dataReductionIterator.Activate(
                    this.ReductionProvider,
                    this.OnDataReductionDone);
            }

            this.OnAttach();

            this.ChannelState = ChannelState.Inactive;
        }

        // If the message is the result of data reduction, then
        // this is called when data reduction is done
        private void OnDataReductionDone(Message message)
        {
            this.FeedMessageConsumers(MakeDataFrameImmutable(message));
        }

        private static IIdentifiable MakeDataFrameImmutable(Message message)
        {
            var dataFrame = message.Frame as DataFrame;
            if (dataFrame != null)
                dataFrame.Data.MakeImmutable();

            return message;
        }

        private void FeedMessageConsumers(IIdentifiable message)
        {
            foreach (Action<IIdentifiable> action in
                this.messageSinks.Values.Where(action => action != null))
            {
                action(message);
            }
        }

        private IReductionProvider ReductionProvider { get; set; }

        private void SetupWriteHandlers(bool initialized)
        {
            if (initialized)
            {
                this.frameWriteHandler = this.InitializedWrite;
                this.messageWriteHandler = this.InitializedWrite;
            }
            else
            {
                this.frameWriteHandler = this.UninitializedWrite;
                this.messageWriteHandler = this.UninitializedWrite;
            }
        }

        private void UninitializedWrite(object data)
        {
            if (!this.hasWrittenAMessage && data != null)
            {
                Tracer.Write(
                    TraceCategory.ChannelDiagnostics,
                    TraceEventType.Warning,
                    new TraceLabel(this.Label),
                    Properties.Resources.ThereIsNoRealtimeData);
            }

            this.hasWrittenAMessage = true;
        }

        private void InitializedWrite(Frame data)
        {
            this.UpdateFrame(data);

            Message message = this.Identify(data);

            if (message != null)
                this.Write(message);
        }

        private void InitializedWrite(Message message)
        {
            this.dataReductionIterator.Process(message);
            this.hasWrittenAMessage = true;
            if (this.instrumentation is null == false)
                this.instrumentation.FireMessageWrittenEvent();
            this.CallSubscribers(message);
        }

        #endregion
    }
}
