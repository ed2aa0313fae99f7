using System;
using System.Management;
using System.Threading;
using NORRIRA.Core;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// A devices watcher using <see cref="ManagementEventWatcher"/> 
    /// to watch the device creation and deletion events.
    /// Those events occur whenever a device is attached or detached,
    /// and then we can notify outside caller to do some operation.
    /// </summary>
    internal sealed class WmiDeviceWatcher : IDisposableImpl
    {
        private ManagementEventWatcher mEventWatcher;
        private readonly object mEventWatcherLockObject;

        internal event EventHandler<DeviceChangedEventArgs> DeviceChanged = delegate { };

        public WmiDeviceWatcher()
        {
            mEventWatcherLockObject = new object();
        }

        /// <summary>
        /// Creates a new device watcher
        /// </summary>
        internal static WmiDeviceWatcher Create()
        {
            return new WmiDeviceWatcher();
        }

        /// <summary>
        /// Start watching the device changes of attachment and detachment
        /// </summary>
        internal void Start()
        {
            WqlEventQuery query;
            bool lockTaken = false;
            object obj = null;
            try
            {
                Monitor.Enter(obj = mEventWatcherLockObject, ref lockTaken);

                //if already started, do nothing
                if (mEventWatcher == null)
                {
                    mEventWatcher = new ManagementEventWatcher();
                    query = new WqlEventQuery(hmaues.Transform("", 2206));

                    //add event handler that is hung on targetted event 
                    mEventWatcher.EventArrived += OnEventArrived;
                    //query everytime create an instance (attach device) or delete an instance (detach device) of targeted instance
                    mEventWatcher.Query = query;
                    //start watching
                    mEventWatcher.Start();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Stop watching the device changes of attachment and detachment
        /// </summary>
        internal void Stop()
        {
            Monitor.Enter(mEventWatcherLockObject);
            try
            {
                if (mEventWatcher != null)
                {
                    mEventWatcher.Stop();
                    mEventWatcher.EventArrived -= OnEventArrived;
                    mEventWatcher.Dispose();
                    mEventWatcher = null;
                }
            }
            finally
            {
                Monitor.Exit(mEventWatcherLockObject);
            }
        }

        /// <summary>
        /// To dispose all managed resource or not
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
            }
        }

        /// <summary>
        /// Handler for the event arrived 
        /// </summary>
        private void OnEventArrived(object sender, EventArrivedEventArgs e)
        {
            EventType eventType = EventType.None;

            if (e.NewEvent != null)
            {
                var targetEvent = e.NewEvent.GetPropertyValue(hmaues.Transform("", 57866));
                if (targetEvent != null)
                {
                    if (targetEvent.ToString() == hmaues.Transform("", 56839))
                    {
                        eventType = EventType.Attached;
                    }

                    if (targetEvent.ToString() == hmaues.Transform("", 27728))
                    {
                        eventType = EventType.Detached;
                    }
                }
            }

            DeviceChanged(this, new DeviceChangedEventArgs(eventType, e.NewEvent));
        }
    }
}
