namespace NORRIRA.Equipment.DeviceManager
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.DeviceManager.DeviceDetection;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    ///     The construction of the device manager and the loop that runs its commands, the device changes and the
    ///     detection status that the Windows device notifications post to it.
    /// </summary>
    public partial class DeviceManager
    {
        /// <summary>
        ///     Watches the Windows device notifications while the manager runs; none where the manager was given its
        ///     device enumerator.
        /// </summary>
        private readonly DeviceNotification deviceNotification;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceManager"/> class over the host's device tree.
        /// </summary>
        public DeviceManager()
            : this(new DeviceEnumeratorImpl())
        {
            deviceNotification = new DeviceNotification(PostNotification, PostStatus);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceManager"/> class that reads the device tree from
        ///     <paramref name="deviceEnumerator"/>.
        /// </summary>
        internal DeviceManager(IDeviceEnumerator deviceEnumerator)
        {
            this.deviceEnumerator = deviceEnumerator;
            queue = new DispatcherQueue("DeviceManager");
            commandPort = new PortSet<Command, IEnumerable<DeviceChangeNotification>, DeviceManagerNotification.NotificationIdentity, Exception>();
            stoppedEvent = new AutoResetEvent(false);
            detectedDevices = new List<DeviceInformation>();
            allDevices = new List<DeviceNode>();
        }

        private IEnumerator<ITask> RunManager(Command command)
        {
            if (deviceNotification != null)
            {
                deviceNotification.Start();
            }

            var running = command != Command.Stop;
            if (running)
            {
                OnDetect(DeviceManagerNotification.NotificationIdentity.Started);
            }

            while (running)
            {
                yield return Arbiter.Choice(
                    Arbiter.Receive<Command>(false, commandPort, c => running = OnCommand(c)),
                    Arbiter.Receive<IEnumerable<DeviceChangeNotification>>(false, commandPort, OnNotify),
                    Arbiter.Receive<DeviceManagerNotification.NotificationIdentity>(
                        false, commandPort, status => SendInformation(new DeviceManagerNotification(status, detectedDevices))),
                    Arbiter.Receive<Exception>(
                        false,
                        commandPort,
                        ex => Tracer.Write(TraceCategory.EquipmentDriverRead, TraceEventType.Error, "Device manager error: {0}", ex)));
            }

            if (deviceNotification != null)
            {
                deviceNotification.Stop();
                deviceNotification.Dispose();
            }

            stoppedEvent.Set();
        }

        /// <summary>
        ///     Runs one command; <c>false</c> once the manager is to stop.
        /// </summary>
        private bool OnCommand(Command command)
        {
            switch (command)
            {
                case Command.Stop:
                    return false;
                case Command.Detect:
                    OnDetect(DeviceManagerNotification.NotificationIdentity.DeviceDetect);
                    break;
                case Command.Refresh:
                    OnDetect(DeviceManagerNotification.NotificationIdentity.RefreshCompleted);
                    break;
                case Command.LoadFile:
                    OnLoadFile();
                    break;
            }

            return true;
        }
    }
}
