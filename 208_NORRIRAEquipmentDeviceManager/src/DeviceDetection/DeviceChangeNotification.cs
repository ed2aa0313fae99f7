/*
 * Holds one device change: the kind of event, the device class GUID and the device instance ID,
 * each set once by the constructor and readable only through the getters.
 */
using System;

namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    internal class DeviceChangeNotification
    {
        private EventType eventT;
        private Guid classType;
        private string deviceId;
        /// <summary>
        /// The values are stored as given; a null device ID is accepted.
        /// </summary>
        public DeviceChangeNotification(EventType eventType, Guid classType, string deviceId)
        {
            Event = eventType;
            ClassType = classType;
            DeviceId = deviceId;
        }

        public EventType Event
        {
            get { return eventT; }
            private set { eventT = value; }
        }
        
        public Guid ClassType
        {
            get { return classType; }
            private set { classType = value; }
        }
        
        public string DeviceId
        {
            get { return deviceId; }
            private set { deviceId = value; }
        }
    }
}
