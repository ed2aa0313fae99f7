namespace NORRIRA.Notification.Route
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a <see cref="Notification"/> for components concerned with route writer status.
    /// </summary>
    public class RouteWriterNotification : Notification
    {
        private Identity routeIdentity;

        private RecordingState state;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteWriterNotification"/> class.
        /// </summary>
        /// <param name="routeIdentity">
        /// The identity for the route writer.
        /// </param>
        /// <param name="state">
        /// The <see cref="RecordingState"/> of the route writer.
        /// </param>
        public RouteWriterNotification(Identity routeIdentity, RecordingState state)
        {
            this.RouteIdentity = routeIdentity;
            this.State = state;
        }

        /// <summary>
        /// Gets the <see cref="Identity"/> of the route writer.
        /// </summary>
        public Identity RouteIdentity
        {
            get
            {
                return this.routeIdentity;
            }

            private set
            {
                this.routeIdentity = value;
            }
        }

        /// <summary>
        /// Gets the current <see cref="RecordingState"/>.
        /// </summary>
        public RecordingState State
        {
            get
            {
                return this.state;
            }

            private set
            {
                this.state = value;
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

    /// <summary>
    /// Represents a <see cref="Notification"/> for components concerned with route writer status.
    /// </summary>
    public class RouteWriterCreateNotification : RouteWriterNotification
    {
        private Uri path;

        public RouteWriterCreateNotification(Identity routeIdentity, Uri path, bool creating)
            : base(routeIdentity, creating ? RecordingState.Creating : RecordingState.Created)
        {
            this.Path = path;
        }

        /// <summary>
        /// Gets the uri to the route file.
        /// </summary>
        public Uri Path
        {
            get
            {
                return this.path;
            }

            private set
            {
                this.path = value;
            }
        }
    }
}
