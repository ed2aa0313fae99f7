using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// It defines the behavior of notification for whitelist module initializing and blacklist module loading
    /// Cause - It is used to give the reason why publish this notification
    /// ModuleStatus - Details information about component itself
    ///
    /// Since each time only allows to load/unload one module each time, the modulestatus only contains one module inforamtion
    /// </summary>
    public sealed class ModuleNotification : Notification
    {
        private int cause;
        private ModuleStatus moduleStatus;

        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException(@"notificationBroker");
            }
            notificationBroker.Publish(this);
        }

        public int Cause
        {
            get { return cause; }
            private set { cause = value; }
        }

        public ModuleStatus ModuleStatus
        {
            get { return moduleStatus; }
            private set { moduleStatus = value; }
        }

        internal ModuleNotification(int cause, ModuleStatus moduleStatus = null)
        {
            Cause = cause;
            ModuleStatus = moduleStatus ?? new ModuleStatus(result : 0);
        }
    }
}
