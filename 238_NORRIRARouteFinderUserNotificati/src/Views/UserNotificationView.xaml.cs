/*
 * Code-behind for the notification user control. Its view model is stored as the DataContext, and
 * the injecting constructor sets it before InitializeComponent so the XAML bindings resolve
 * against it.
 */
using System.Windows.Controls;
using NORRIRA.RouteFinder.UserNotification.ViewModels;

namespace NORRIRA.RouteFinder.UserNotification.Views
{
    public partial class UserNotificationView : UserControl
    {
        public UserNotificationView()
        {
            InitializeComponent();
        }

        public UserNotificationView(UserNotificationViewModel model)
        {
            Model = model;
            InitializeComponent();
        }

        public UserNotificationViewModel Model
        {
            get { return DataContext as UserNotificationViewModel; }
            set { DataContext = value; }
        }
    }
}
