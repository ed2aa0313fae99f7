using System;
using System.Management;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// Represents a type of changes in HASP
    /// </summary>
    [Serializable]
    public class DeviceChangedEventArgs : EventArgs
    {
        private EventType mEventType;
        private ManagementBaseObject mNewEvent;

        public DeviceChangedEventArgs(EventType eventType, ManagementBaseObject newEvent)
        {
            EventType = eventType;
            NewEvent = newEvent;
        }

        /// <summary>
        /// Type of the device change event: whether device is attached or deattached
        /// </summary>
        public EventType EventType
        {
            get
            {
                return mEventType;
            }

            private set
            {
                mEventType = value;
            }
        }

        /// <summary>
        /// Event information received from WMI device watcher
        /// </summary>
        public ManagementBaseObject NewEvent
        {
            get
            {
                return mNewEvent;
            }

            private set
            {
                mNewEvent = value;
            }
        }
    }
}
