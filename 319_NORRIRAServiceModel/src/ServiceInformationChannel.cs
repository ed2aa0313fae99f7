/*
 * Relays start, start-failure and stop notifications for one service provider instance to every
 * attached message sink. InitializeChannel(broker) subscribes to the three notification types on
 * the broker. It filters them to the provider identity in the channel descriptor and keeps the
 * tokens so OnDispose can unsubscribe them. Each notification handler wraps the arguments in a
 * ServiceInformation subtype, using LabelManager, and SendServiceInformation passes it to the
 * sinks registered through Attach. LabelManager must be set before a notification arrives or Label
 * is read, and the broker overload must run before any notification can reach the channel.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Instrumentation;
using NORRIRA.Notification.ServiceModel;

#pragma warning disable 1591
namespace NORRIRA.ServiceModel
{
    public class ServiceInformationChannel : Channel
    {
        #region Private Fields
        private INotificationBroker notificationBroker;
        private List<INotificationToken> tokens;
        /// <summary>
        /// Sinks are keyed by the identity handed out by Attach; Detach and DetachAll remove
        /// entries, and SendServiceInformation invokes every value.
        /// </summary>
        private Dictionary<Identity, Action<IIdentifiable>> messageSinks;
        /// <summary>
        /// These filters are built in InitializeChannel(broker), and each matches only
        /// notifications whose ProviderInstanceIdentity equals this channel's provider.
        /// </summary>
        private Predicate<ServiceStartedNotification> serviceStartFilter;
        private Predicate<ServiceStartFailedNotification> serviceStartFailedFilter;
        private Predicate<ServiceStoppedNotification> serviceStopFilter;
        private ILiveLabelManager labelManager;
        #endregion Private Fields

        #region Public Methods
        /// <summary>
        /// Subscribe to receive messages.
        /// </summary>
        /// <param name="messageSink">
        /// The delegate that shall receive the received data,
        /// </param>
        /// <returns>
        /// The identity that was returned from assigning the messageSink.
        /// </returns>
        public override Identity Attach(Action<IIdentifiable> messageSink)
        {
            Identity attachIdentity = Identity.NewIdentity();
            // Dictionary.Add throws ArgumentException if the new identity is already a key.
            messageSinks.Add(attachIdentity, messageSink);
            return attachIdentity;
        }

        /// <summary>
        /// Unsubscribes from receiving messages.
        /// </summary>
        /// <param name="attachIdentity">
        /// The attach identity to detach from the channel.
        /// </param>
        public override void Detach(Identity attachIdentity)
        {
            // Removing an identity that is not attached does nothing.
            messageSinks.Remove(attachIdentity);
        }

        public override void DetachAll()
        {
            messageSinks.Clear();
        }

        /// <summary>
        /// This function is called to initialize the channel into a valid state and
        /// may only be called just after the constructor has been used to create the
        /// channel.
        /// </summary>
        public override void InitializeChannel()
        {
        }

        public override Label Label
        {
            // The label is looked up on each read by a compound identity built from the
            // descriptor's provider instance identity; the cast throws InvalidCastException if
            // ChannelDescriptor is not a ServiceProviderChannelDescriptor.
            get { return LabelManager.GetLabel(new ProviderCompoundIdentity(((ServiceProviderChannelDescriptor)ChannelDescriptor).ProviderInstanceIdentity)); }
        }
        #endregion Public Methods

        #region Protected Methods
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only the broker subscriptions are released here; the token list and the sinks
                // are left as they are.
                tokens.ForEach(t => t.Unsubscribe());
            }
        }
        #endregion Protected Methods

        #region Internal Constructors and Destructors
        internal void InitializeChannel(INotificationBroker broker)
        {
            notificationBroker = broker;
            // The provider identity is captured in a local so the three filter lambdas compare
            // against a fixed value.
            Identity providerId = ((ServiceProviderChannelDescriptor)ChannelDescriptor).ProviderInstanceIdentity;
            serviceStartFilter = n => n.Args.ProviderInstanceIdentity == providerId;
            serviceStartFailedFilter = n => n.Args.ProviderInstanceIdentity == providerId;
            serviceStopFilter = n => n.Args.ProviderInstanceIdentity == providerId;
            // Handlers are registered with ThreadCallbackContext.BackgroundProcessing, and each
            // token is stored for OnDispose.
            tokens.Add(notificationBroker.Subscribe<ServiceStartedNotification>(ServiceProvider_Started, ThreadCallbackContext.BackgroundProcessing, false, serviceStartFilter));
            tokens.Add(notificationBroker.Subscribe<ServiceStartFailedNotification>(ServiceProvider_StartFailed, ThreadCallbackContext.BackgroundProcessing, false, serviceStartFailedFilter));
            tokens.Add(notificationBroker.Subscribe<ServiceStoppedNotification>(ServiceProvider_Stopped, ThreadCallbackContext.BackgroundProcessing, false, serviceStopFilter));
            // Any sinks attached before this call are dropped, so only sinks attached afterwards
            // receive notifications.
            messageSinks.Clear();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="descriptor"></param>
        /// <param name="settings"></param>
        internal ServiceInformationChannel(ServiceProviderChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
            // Both collections are created here because Attach and InitializeChannel(broker) use
            // them without null checks.
            tokens = new List<INotificationToken>();
            messageSinks = new Dictionary<Identity, Action<IIdentifiable>>();
        }
        #endregion Internal Constructors and Destructors

        #region Internal Properties
        internal ILiveLabelManager LabelManager
        {
            private get
            {
                return labelManager;
            }
            set { labelManager = value; }
        }
        #endregion Internal Properties

        #region Internal Methods
        /// <summary>
        /// Example: a ServiceStartedNotification for this provider becomes one
        /// StartServiceInformation that is passed to each attached sink in turn.
        /// </summary>
        internal void ServiceProvider_Started(ServiceStartedNotification n)
        {
            SendServiceInformation(new StartServiceInformation(n.Args, LabelManager));
        }

        internal void ServiceProvider_StartFailed(ServiceStartFailedNotification n)
        {
            SendServiceInformation(new StartFailedServiceInformation(n.Args, LabelManager));
        }

        internal void ServiceProvider_Stopped(ServiceStoppedNotification n)
        {
            SendServiceInformation(new StopServiceInformation(n.Args, LabelManager));
        }
        #endregion Internal Methods

        #region Private Methods
        private void SendServiceInformation(ServiceInformation si)
        {
            // A sink that calls Attach, Detach or DetachAll during this loop changes the
            // dictionary being enumerated, which throws InvalidOperationException; an exception
            // thrown by a sink stops delivery to the remaining sinks.
            foreach (var messageSink in messageSinks.Values)
            {
                messageSink(si);
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Registers the sink in the same way as the single-argument Attach and returns its new
        /// identity.
        /// </summary>
        public Identity Attach(Action<IIdentifiable> messageSink, int reserved)
        {
            Identity attachIdentity = Identity.NewIdentity();
            messageSinks.Add(attachIdentity, messageSink);
            return attachIdentity;
        }
    }
}
#pragma warning restore 1591
