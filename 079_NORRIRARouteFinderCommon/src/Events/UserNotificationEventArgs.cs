using System;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Represents event arguments to be handled by subscribers of a <see cref="UserNotificationEvent"/>.
    /// </summary>
    public class UserNotificationEventArgs
    {
        /// <summary>
        /// The time in seconds that a <see cref="UserNotificationType.Error"/> notification will be displayed for.
        /// </summary>
        private const int DefaultTimeoutSeconds = 2;

        /// <summary>
        /// Backing field for <see cref="Timeout"/>.
        /// </summary>
        private TimeSpan timeout;

        /// <summary>
        /// Backing field for <see cref="Text"/>.
        /// </summary>
        private string notificationText;

        /// <summary>
        /// Backing field for <see cref="AdditionalInformation"/>.
        /// </summary>
        private string additionalInformation;

        /// <summary>
        /// Backing field for <see cref="Type"/>.
        /// </summary>
        private UserNotificationType type;

        /// <summary>
        /// Constructs a new UserNotificationEventArgs object.
        /// </summary>
        /// <param name="notification">The text of the notification.</param>
        /// <param name="additionalInformation">The additional information related to the notification.</param>
        /// <param name="type">The type of notification (eg message, warning, error).</param>
        /// <param name="timeout">
        /// The duration of time for which the notification should be shown.
        /// </param>
        public UserNotificationEventArgs(string notification, string additionalInformation, UserNotificationType type, TimeSpan timeout)
        {
            Text = notification;
            AdditionalInformation = additionalInformation;
            Type = type;
            Timeout = timeout;
        }

        /// <summary>
        /// Gets the duration for which the notification should be shown.
        /// </summary>
        public TimeSpan Timeout
        {
            get { return timeout; }
            private set { timeout = value; }
        }

        /// <summary>
        /// Gets the notification text.
        /// </summary>
        public string Text
        {
            get { return notificationText; }
            private set { notificationText = value; }
        }

        /// <summary>
        /// Gets the additional information related to the notification.
        /// </summary>
        public string AdditionalInformation
        {
            get { return additionalInformation; }
            private set { additionalInformation = value; }
        }

        /// <summary>
        /// Gets the notification type.
        /// </summary>
        public UserNotificationType Type
        {
            get { return type; }
            private set { type = value; }
        }
    }
}
