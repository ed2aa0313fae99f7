namespace NORRIRA.Notification.ServiceControl
{
    using System;
    using NORRIRA.Domain.Notification;

    /// <summary>
    /// Represents a notification for components concerned with synchronized call sequence progress.
    /// </summary>
    public class SynchronizedCallSequenceNotification : Notification
    {
        private SequencePosition position;

        private SynchronizedCallSequenceParameters callSequenceParameters;

        /// <summary>
        /// Gets the position of the sequence.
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
        /// Gets the parameters used in the notification.
        /// </summary>
        public SynchronizedCallSequenceParameters CallSequenceParameters
        {
            get
            {
                return this.callSequenceParameters;
            }

            private set
            {
                this.callSequenceParameters = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizedCallSequenceNotification"/> class.
        /// </summary>
        /// <param name="position">
        /// Which phase in a sequence a notification is concerned with.
        /// </param>
        /// <param name="synchronizedCallSequenceParameters">
        /// The parameters used to run the call sequence.
        /// </param>
        public SynchronizedCallSequenceNotification(SequencePosition position, SynchronizedCallSequenceParameters synchronizedCallSequenceParameters = null)
        {
            this.Position = position;
            this.CallSequenceParameters = synchronizedCallSequenceParameters;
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
