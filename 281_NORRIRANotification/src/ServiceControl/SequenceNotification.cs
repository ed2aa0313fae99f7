namespace NORRIRA.Notification.ServiceControl
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;

    /// <summary>
    /// Represents a <see cref="Notification"/> for components concerned with the progress of a sequence.
    /// </summary>
    public abstract class SequenceNotification : Notification
    {
        private SequencePosition position;

        private IEnumerable<Label> serviceProviderLabels;

        /// <summary>
        /// Gets which phase in a sequence a notification is concerned with.
        /// </summary>
        public SequencePosition Position
        {
            get
            {
                return this.position;
            }

            private set
            {
                this.position = value;
            }
        }

        /// <summary>
        /// Gets the labels of the service providers to which this notification applies.
        /// </summary>
        public IEnumerable<Label> ServiceProviderLabels
        {
            get
            {
                return this.serviceProviderLabels;
            }

            private set
            {
                this.serviceProviderLabels = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceNotification"/> class.
        /// </summary>
        /// <param name="position">
        /// Which phase in a sequence a notification is concerned with.
        /// </param>
        /// <param name="serviceProviderLabels">
        /// The service provider labels to which the notification applies.
        /// </param>
        protected SequenceNotification(SequencePosition position, IEnumerable<Label> serviceProviderLabels)
        {
            this.Position = position;
            this.ServiceProviderLabels = serviceProviderLabels;
        }
    }

    /// <summary>
    /// Represents a configuration step being carried out as part of a sequence.
    /// </summary>
    public sealed class ConfigurationSequenceNotification : SequenceNotification
    {
        /// <inheritdoc/>
        public ConfigurationSequenceNotification(SequencePosition position, IEnumerable<Label> serviceProviderLabels)
            : base(position, serviceProviderLabels)
        {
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

    /// <summary>
    /// Represents a measurement step being carried out as part of a sequence.
    /// </summary>
    public sealed class MeasurementSequenceNotification : SequenceNotification
    {
        /// <inheritdoc/>
        public MeasurementSequenceNotification(SequencePosition position, IEnumerable<Label> serviceProviderLabels)
            : base(position, serviceProviderLabels)
        {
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
