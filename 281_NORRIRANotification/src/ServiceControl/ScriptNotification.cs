namespace NORRIRA.Notification.ServiceControl
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceControl.Contract;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a notification for components concerned with script progress.
    /// </summary>
    public class ScriptNotification : Notification
    {
        private Identity scriptInstanceIdentity;

        private Cause cause;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptNotification"/> class.
        /// </summary>
        /// <param name="scriptInstanceIdentity">
        /// The identity of the script instance related to this notification.
        /// </param>
        /// <param name="cause">
        /// The reason for the change in script state.
        /// </param>
        public ScriptNotification(Identity scriptInstanceIdentity, Cause cause)
        {
            this.ScriptInstanceIdentity = scriptInstanceIdentity;
            this.Cause = cause;
        }

        /// <summary>
        /// Gets the <see cref="Identity"/> of the script instance is concerned with.
        /// </summary>
        public Identity ScriptInstanceIdentity
        {
            get
            {
                return this.scriptInstanceIdentity;
            }

            private set
            {
                this.scriptInstanceIdentity = value;
            }
        }

        /// <summary>
        /// Gets the reason for the change in script state.
        /// </summary>
        public Cause Cause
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

    /// <summary>
    /// Represents a notification for components concerned with script loading progress.
    /// </summary>
    public class ScriptLoadNotification : ScriptNotification
    {
        private string path;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptLoadNotification"/> class.
        /// </summary>
        /// <param name="scriptInstanceIdentity">
        /// The identity of the script instance related to this notification.
        /// </param>
        /// <param name="path">
        /// The path to the script that failed to load.
        /// </param>
        public ScriptLoadNotification(Identity scriptInstanceIdentity, string path)
            : base(scriptInstanceIdentity, Cause.ScriptLoadStarted)
        {
            this.Path = path;
        }

        /// <summary>
        /// Gets the path to the script that failed to load.
        /// </summary>
        public string Path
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
