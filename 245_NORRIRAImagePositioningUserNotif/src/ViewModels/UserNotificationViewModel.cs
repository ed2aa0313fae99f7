namespace NORRIRA.ImagePositioning.UserNotificationModule.ViewModels
{

    #region Namespaces


    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Prism.PubSubEvents;
    using NORRIRA.ImagePositioning.Common.Events;


    #endregion

    /// <summary>
    /// View model to display user notifications.
    /// </summary>
    public class UserNotificationViewModel : BindableBase
    {
        #region Fields

        private readonly UserNotificationEvent userNotificationEvent;

        private string notificationText;

        private string additionalInformationText;

        private bool notificationVisible;

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of the class <see cref="UserNotificationViewModel"/>.
        /// </summary>
        /// <param name="eventAggregator">IEventAggregator instance, which is used to communicate with different modules.</param>
        public UserNotificationViewModel(IEventAggregator eventAggregator)
        {
            this.notificationText = string.Empty;
            this.additionalInformationText = string.Empty;

            this.userNotificationEvent = eventAggregator.GetEvent<UserNotificationEvent>();
            this.userNotificationEvent.Subscribe(OnUserNotification);

            this.OkCommand = new DelegateCommand(OnOk);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handle the ok button. Just switch the visibility to false.
        /// </summary>
        private void OnOk()
        {
            this.NotificationVisible = false;
        }

        /// <summary>
        /// Handle the UserNotificationEvent and update the UserNotificationViewModel fields.
        /// Switch visibility to true.
        /// </summary>
        /// <param name="args">Event arguments with the notification data.</param>
        private void OnUserNotification(UserNotificationEventArguments args)
        {
            this.NotificationText = args.NotificationText;
            this.AdditionalInformationText = args.AdditionalInformationText;
            this.NotificationVisible = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ok command.
        /// </summary>
        public DelegateCommand OkCommand { get; set; }

        /// <summary>
        /// Gets or sets the additional information text.
        /// </summary>
        public string AdditionalInformationText
        {
            get
            {
                return this.additionalInformationText;
            }

            set
            {
                this.SetProperty(ref this.additionalInformationText, value);
            }
        }

        /// <summary>
        /// Gets or sets the notification text.
        /// </summary>
        public string NotificationText
        {
            get
            {
                return this.notificationText;
            }

            set
            {
                this.SetProperty(ref this.notificationText, value);
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the element.
        /// </summary>
        public bool NotificationVisible
        {
            get
            {
                return this.notificationVisible;
            }

            set
            {
                this.SetProperty(ref this.notificationVisible, value);
            }
        }

        #endregion
    }
}
