namespace NORRIRA.Notification.ServiceModel
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// Represents an <see cref="EventArgsNotification{EventArgs}"/> for
    /// components concerned with a <see cref="ServiceProviderDescriptorEventArgs"/>.
    /// </summary>
    public sealed class ServiceProviderNotification : EventArgsNotification<ServiceProviderDescriptorEventArgs>
    {
        private Action cause;

        /// <summary>
        /// Represents the cause of a service provider notification.
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// The service provider instance was attached.
            /// </summary>
            Attached,

            /// <summary>
            /// The service provider instance was detached.
            /// </summary>
            Detached,

            /// <summary>
            /// No license was present during provider attachment.
            /// </summary>
            NoLicense,

            /// <summary>
            /// The name 319's ServiceProviderManager gives <see cref="Attached"/>.
            /// </summary>
            ProviderAttached = Attached,

            /// <summary>
            /// The name 319's ServiceProviderManager gives <see cref="Detached"/>.
            /// </summary>
            ProviderDetached = Detached,

            /// <summary>
            /// The name service control's addition runner gives <see cref="Detached"/>.
            /// </summary>
            Detaching = Detached
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceProviderNotification"/> class.
        /// </summary>
        /// <param name="cause">
        /// The cause for the notification.
        /// </param>
        /// <param name="args">
        /// The arguments of the event that generated the notification.
        /// </param>
        public ServiceProviderNotification(Action cause, ServiceProviderDescriptorEventArgs args)
            : base(args)
        {
            this.Cause = cause;
        }

        /// <summary>
        /// Gets the cause of a notification.
        /// </summary>
        public Action Cause
        {
            get
            {
                return this.cause;
            }

            private set
            {
                this.cause = value;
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
