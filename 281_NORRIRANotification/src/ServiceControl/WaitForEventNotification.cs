namespace NORRIRA.Notification.ServiceControl
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Domain.Notification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a <see cref="Notification"/> for components
    /// concerned with the status of information element monitored by a service provider.
    /// </summary>
    public class WaitForEventNotification : Notification
    {
        private IEnumerable<ProviderCompoundIdentity> providerInstanceIdentities;

        private IEnumerable<InformationElementIdentity> events;

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitForEventNotification"/> class.
        /// </summary>
        /// <param name="providerInstanceIdentities">
        /// The identities of the provider instances.
        /// </param>
        /// <param name="events">
        /// The list of information elements being waited for.
        /// </param>
        public WaitForEventNotification(IEnumerable<ProviderCompoundIdentity> providerInstanceIdentities, IEnumerable<InformationElementIdentity> events)
        {
            this.ProviderInstanceIdentities = providerInstanceIdentities;
            this.Events = events;
        }

        /// <summary>
        /// Gets the identities of the provider instances monitored.
        /// </summary>
        public IEnumerable<ProviderCompoundIdentity> ProviderInstanceIdentities
        {
            get
            {
                return this.providerInstanceIdentities;
            }

            private set
            {
                this.providerInstanceIdentities = value;
            }
        }

        /// <summary>
        /// Gets the list of information elements being waited for.
        /// </summary>
        public IEnumerable<InformationElementIdentity> Events
        {
            get
            {
                return this.events;
            }

            private set
            {
                this.events = value;
            }
        }

        /// <inheritdoc/>
        /// <exception cref="ArgumentNullException">
        /// Thrown if <paramref name="notificationBroker"/> is <c>null</c>.
        /// </exception>
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish(this);
        }
    }
}
