namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Arguments for the <see cref="UserNotificationEvent"/>.
    /// </summary>
    public class UserNotificationEventArguments
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserNotificationEventArguments"/> class.
        /// </summary>
        /// <param name="notificationText"> The notification text. </param>
        /// <param name="additionalInformationText"> The additional information text. </param>
        public UserNotificationEventArguments(string notificationText, string additionalInformationText)
        {
            this.NotificationText = notificationText;
            this.AdditionalInformationText = additionalInformationText;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the notification text.
        /// This should contain a simple message, that gives a hint what happend.
        /// </summary>
        /// <value> The notification text. </value>
        public string NotificationText { get; private set; }

        /// <summary>
        /// Gets or sets the additional information text.
        /// This can contain additional, maybe technically low level information of what happend.
        /// </summary>
        /// <value> The additional information text. </value>
        public string AdditionalInformationText { get; private set; }

        #endregion
    }
}
