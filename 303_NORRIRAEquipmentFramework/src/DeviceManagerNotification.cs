/*
 * Carries one device manager event: its identity, the devices it concerns and the UTC moment it
 * was made. Devices and Time are fixed by the constructor, while Identity stays writable; Contains
 * asks the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Equipment.Framework
{
    [Serializable]
    public class DeviceManagerNotification
    {
        public enum NotificationIdentity
        {
            /// <summary>
            /// None is the zero value, so a default-initialized identity reads as None.
            /// </summary>
            None,
            Started,
            Stopped,
            Detecting,
            Idle,
            DeviceChanged,
            DeviceDetect,
            DeviceRefresh,
            DenitrionInProgress,
            DenitrionCompleted,
            RefreshCompleted,
            StartDetecting,
            StopDetecting,
            TotalProgress,
            ProgressDone
        }

        private IList<DeviceInformation> devices;
        private NotificationIdentity identity;
        private DateTime time;

        public DeviceManagerNotification(NotificationIdentity notificationId, IList<DeviceInformation> devices)
        {
            this.Identity = notificationId;
            // The caller's list reference is kept, not copied, so later changes to that list show
            // through Devices and Contains.
            this.Devices = devices;
            this.Time = DateTime.UtcNow;
        }

        public IList<DeviceInformation> Devices
        {
            get { return this.devices; }
            private set { this.devices = value; }
        }

        public NotificationIdentity Identity
        {
            get { return this.identity; }
            set { this.identity = value; }
        }

        public DateTime Time
        {
            get { return this.time; }
            private set { this.time = value; }
        }

        /// <summary>
        /// Delegates to the list's own Contains; a null list throws NullReferenceException.
        /// </summary>
        public bool Contains(DeviceInformation deviceInformation)
        {
            return this.Devices.Contains(deviceInformation);
        }
    }
}
