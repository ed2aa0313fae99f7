/*
 * Reports a management state for a device identified by a Label, both captured once in the
 * constructor and exposed through private-set properties. PublishTo checks the broker and
 * publishes the instance as a DeviceManagementNotification.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.DeviceManagement
{
    public sealed class DeviceManagementNotification : Domain.Notification.Notification
    {
        private Label deviceLabel;
        private ManagementState state;

        /// <summary>
        /// Neither argument is checked; the values are stored exactly as given.
        /// </summary>
        public DeviceManagementNotification(Label deviceLabel, ManagementState state)
            : base()
        {
            DeviceLabel = deviceLabel;
            State = state;
        }

        public Label DeviceLabel
        {
            get { return this.deviceLabel; }
            private set { this.deviceLabel = value; }
        }

        public ManagementState State
        {
            get { return this.state; }
            private set { this.state = value; }
        }
        
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            // The broker receives this instance itself, not a copy of it.
            notificationBroker.Publish<DeviceManagementNotification>(this);
        }
    }
}
