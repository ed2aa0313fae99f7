namespace NORRIRA.ImagePositioning.UserNotificationModule.Views
{
    #region Namespace


    using System.Windows.Controls;
    using NORRIRA.ImagePositioning.UserNotificationModule.ViewModels;


    #endregion

    /// <summary>
    /// A user control to display user notifications.
    /// </summary>
    public partial class UserNotificationView : UserControl
    {
        #region Construction

        /// <summary>
        /// Creates a new instance of the class <see cref="UserNotificationView"/>.
        /// </summary>
        public UserNotificationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new instance of the class <see cref="UserNotificationView"/>.
        /// </summary>
        /// <param name="model">View model with the user notification data.</param>
        public UserNotificationView(UserNotificationViewModel model)
        {
            Model = model;
            DataContext = model;
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        public UserNotificationViewModel Model { get; set; }

        #endregion
    }
}
