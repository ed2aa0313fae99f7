/*
 * Holds the state of a single on-screen notification. Each UserNotificationEvent published through
 * the event aggregator replaces the text, details and type, shows the notification and, when a
 * timeout is given, arms a timer whose Elapsed handler hides it again. The close command and the
 * event handler share that timer and the visibility flag, so both stop the timer before changing
 * visibility. Disposing releases the timer.
 */
using System;
using System.Timers;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.UserNotification.ViewModels
{
    public class UserNotificationViewModel : BindableBase, IDisposable
    {
        private UserNotificationEvent userNotificationEvent;
        private Timer timer;
        private string notificationText;
        private Visibility notificationVisibility;
        private UserNotificationType notificationType;
        private string additionalInformationText;
        private bool notificationVisible;
        private DelegateCommand closeNotificationCommand;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public UserNotificationViewModel(IEventAggregator eventAggregator)
        {
            timer = new Timer();
            NotificationVisible = false;

            userNotificationEvent = eventAggregator.GetEvent<UserNotificationEvent>();
            userNotificationEvent.Subscribe(args =>
            {
                // Stopping first resets the countdown, so a new notification gets its full timeout
                // rather than whatever remained of the previous one's.
                if (timer.Enabled)
                {
                    timer.Stop();
                }

                // A zero timeout leaves the timer stopped, so the notification stays until it is
                // closed; a 5-second timeout, for example, gives an Interval of 5000 ms.
                if (args.Timeout != TimeSpan.Zero)
                {
                    timer.Interval = args.Timeout.TotalMilliseconds;
                    timer.Start();
                }
                NotificationText = args.Text;
                AdditionalInformationText = args.AdditionalInformation;
                NotificationType = args.Type;
                NotificationVisible = true;
            });

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so this property change
            // is raised from that thread, not the UI thread.
            timer.Elapsed += (sender, args) =>
            {
                NotificationVisible = false;
            };

            CloseNotificationCommand = new DelegateCommand(OnCloseNotification);
        }

        public bool NotificationVisible
        {
            get { return notificationVisible; }
            set
            {
                SetProperty(ref notificationVisible, value, "NotificationVisible");
            }
        }

        public string NotificationText
        {
            get { return notificationText; }
            set
            {
                SetProperty(ref notificationText, value, "NotificationText");
            }
        }

        public string AdditionalInformationText 
        { get
            { return additionalInformationText; }
        set { SetProperty(ref additionalInformationText,value,"AdditionalInformationText"); }
        }

        public Visibility NotificationVisibility
        {
            get { return notificationVisibility; }
            set
            {
                SetProperty(ref notificationVisibility, value, "NotificationVisibility");
            }
        }

        public UserNotificationType NotificationType
        {
            get { return notificationType; }
            set
            {
                SetProperty(ref notificationType, value, "NotificationType");
            }
        }

        public DelegateCommand CloseNotificationCommand
        {
            get { return closeNotificationCommand; }
            set { closeNotificationCommand = value; }
        }

        private void OnCloseNotification()
        {
            // Stopping here keeps a pending timeout from firing after the user has already
            // dismissed the notification.
            if (timer.Enabled)
            {
                timer.Stop();
            }
            NotificationVisible = false;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing; the flag is set in finally, so a throwing timer.Dispose
            // still marks the object as disposed.
            if (!Disposed)
            {
                try
                {
                    // The timer is released only when disposing is true, as it is from the public
                    // Dispose().
                    if (disposing)
                    {
                        timer.Dispose();
                    }
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        protected bool Disposed { get; set; }
    }
}
