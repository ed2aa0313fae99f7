/*
 * Keeps track of the equipment devices found on the machine and reports changes to them to one
 * handler. Start loads the device description files, then activates a receiver on the dispatcher
 * queue for the command port, which carries commands, device change batches, status identities and
 * exceptions. The node list from the device enumerator (allDevices) is rebuilt by OnDetect and
 * updated by arrivals and removals in OnNotify. DetectDevices filters that list into
 * detectedDevices, and SendInformation passes the result to the handler only when it changed or a
 * refresh forces it. The fields are shared by these paths, which run from work posted to the port.
 */
namespace NORRIRA.Equipment.DeviceManager
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.DeviceManager.Configuration;
    using NORRIRA.Equipment.DeviceManager.DeviceDetection;
    using NORRIRA.Equipment.DeviceManager.UEDescription;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    ///     Encapsulates accessing device information for an equipment's underlying hardware and drivers.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         This class is the concrete implementation of <see cref="IDeviceManager"/>.
    ///     </para>
    /// </remarks>
    public partial class DeviceManager : IDisposableImpl, IDeviceManager
    {
        /// <summary>
        /// Replaced only when the files read back non-null, so a failed read keeps the earlier
        /// value; while it is null Start returns false.
        /// </summary>
        private UEDescription.DeviceInfo deviceInfo;
        /// <summary>
        /// Runs the port receivers; it is disposed in OnDispose after Stop has been posted.
        /// </summary>
        private readonly DispatcherQueue queue;
        /// <summary>
        /// The last list passed to the handler. DetectDevices compares a new detection against it
        /// with SequenceEqual, which uses the default equality of DeviceInformation.
        /// </summary>
        private List<DeviceInformation> detectedDevices;
        /// <summary>
        /// Set when DetectDevices held back devices that lack a required location path, and cleared
        /// when none were held back. While it is set, OnNotify still runs detection for an empty
        /// change batch, so held-back devices get another chance to be reported.
        /// </summary>
        private bool hasNonReportedDevicesWithNoLocationPath;
        /// <summary>
        /// Device nodes from the enumerator's tree, changed in place by arrivals and removals.
        /// Every lookup by DeviceId in this class ignores case.
        /// </summary>
        private List<DeviceNode> allDevices;
        /// <summary>
        /// One port for four kinds of message, so commands, change batches and status identities
        /// all go through the same queue.
        /// </summary>
        private readonly PortSet
            <Command, IEnumerable<DeviceChangeNotification>, DeviceManagerNotification.NotificationIdentity, Exception>
            commandPort;

        /// <summary>
        ///     The event used to signal that the command manager has stopped.
        /// </summary>
        private readonly AutoResetEvent stoppedEvent;

        /// <summary>
        ///     The handler to call when device information has been modified.
        /// </summary>
        private Action<DeviceManagerNotification> notificationHandler;

        /// <summary>
        ///     The deviceEnumerator.
        /// </summary>
        private readonly IDeviceEnumerator deviceEnumerator;
        
        /// <summary>
        ///     Starts the device manager.
        /// </summary>
        /// <param name="handler">
        ///     The handler to call with information about devices.
        /// </param>
        /// <returns>
        ///     <c>true</c> if the device information could be read; otherwise <c>false</c>.
        /// </returns>
        public bool Start(Action<DeviceManagerNotification> handler)
        {
            // The files are read again on every Start. If a read fails after an earlier one
            // succeeded, the old data is kept and Start still returns true.
            OnLoadFile();

            if (deviceInfo == null)
            {
                return false;
            }

            // Set before the receiver is activated, so the handler is in place before any posted
            // work can reach SendInformation.
            notificationHandler = handler;

            // The receive is not persistent (false), so RunManager starts once, for the first
            // Command that arrives. Any later message is handled only through what that iterator
            // itself receives.
            Arbiter.Activate(queue, Arbiter.ReceiveWithIterator<Command>(false, commandPort, RunManager));
            // The Start command posted here is what first triggers the receiver activated above.
            commandPort.CausalitySafePost(Command.Start);
            return true;
        }

        /// <summary>
        ///     Stops the device manager.
        /// </summary>
        public void Stop()
        {
            commandPort.CausalitySafePost(Command.Stop);
        }

        /// <summary>
        ///     Initiate a Detect Device operation.
        /// </summary>
        public void Detect()
        {
            commandPort.CausalitySafePost(Command.Detect);
        }

        /// <summary>
        /// Posts a Refresh command and returns at once, like Stop and Detect; the work happens
        /// later on the queue.
        /// </summary>
        public void Refresh()
        {
            commandPort.CausalitySafePost(Command.Refresh);
        }

        /// <summary>
        ///     Posts a status change to the device manager.
        /// </summary>
        /// <param name="status"></param>
        internal void PostStatus(DeviceManagerNotification.NotificationIdentity status)
        {
            // Status identities travel on the same port as commands. OnDetect treats
            // RefreshCompleted as a request to rebuild the tree and to report even when nothing
            // changed.
            commandPort.CausalitySafePost(status);
        }

        /// <summary>
        ///     Receives real-time notifications of when devices are added or removed from the bus.
        /// </summary>
        /// <param name="notify"></param>
        [SuppressMessage(
            "Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "DataModel")]
        internal void PostNotification(IEnumerable<DeviceChangeNotification> notify)
        {
            // Arrival and removal batches go onto the port rather than being applied directly, so
            // the changes to allDevices happen on the dispatcher queue.
            commandPort.CausalitySafePost(notify);
        }


        #region IDisposable

        /// <summary>
        ///     Release the unmanaged resources held by this object.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Stop();

                // Waits at most four seconds for the stopped event, then disposes the queue
                // whether or not the event was signaled.
                stoppedEvent.WaitOne(TimeSpan.FromSeconds(4), false);

                queue.Dispose();
            }
        }
        #endregion

        #region Private Methods

        private void OnLoadFile()
        {
            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                Resources.Trace.LookingForFeature);

            // A null result is traced as an error and leaves deviceInfo unchanged.
            var newDeviceInfo = DeviceInfoManager.ReadFiles();
            Tracer.WriteIf(
                newDeviceInfo == null,
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Error,
                Resources.Trace.CannotReadFiles);

            if (newDeviceInfo != null)
            {
                deviceInfo = newDeviceInfo;
            }
        }

        private void OnNotify(IEnumerable<DeviceChangeNotification> notifications)
        {
            // Materialized once, because the sequence is read twice: by Any and by the loop.
            var notificationArray = notifications.ToArray();

            // An empty batch is ignored unless devices were held back for a missing location path.
            // In that case detection runs again even with no changes.
            if (!hasNonReportedDevicesWithNoLocationPath && !notificationArray.Any())
            {
                return;
            }

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                @"deviceChanged, hasNonReportedDevicesWithNoLocationPath = {0}, notificationArray.Length = {1}",
                hasNonReportedDevicesWithNoLocationPath,
                notificationArray.Any());

            bool removals = false;

            foreach (var notification in notificationArray)
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    "Received device {0} notification. Id: {1}",
                    notification.Event,
                    notification.DeviceId);

                // Events other than removal and arrival are traced but not acted on.
                if (notification.Event == EventType.DeviceRemoval)
                {
                    removals = OnDeviceRemoval(notification);
                }
                else if (notification.Event == EventType.DeviceArrival)
                {
                    OnDeviceArrival(notification);
                }
            }

            // When a removal touched a volatile channel of a reported device, the method returns
            // here without running detection and without notifying the handler.
            if (removals)
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    "Detecting devices because an instance of removal was received");
                return;
            }

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                "Looking for changed devices.");

            // The handler is notified only when DetectDevices reports a change.
            if (!DetectDevices())
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    "No devices changed or there was no device information.");
                return;
            }

            SendInformation(
                new DeviceManagerNotification(
                    DeviceManagerNotification.NotificationIdentity.DeviceChanged,
                    detectedDevices));
        }

        /// <summary>
        /// When detectEvenIfNotChanged is true, the new list is stored and reported as changed even
        /// if it equals the previous one.
        /// </summary>
        private bool DetectDevices(bool detectEvenIfNotChanged = false)
        {
            var changed = false;

            // Detection works from allDevices, so the tree must be loaded by OnDetect before this
            // is called.
            var detected = DeviceDetector.Detect(
                deviceInfo.Vendors,
                deviceInfo.DeviceGroups,
                deviceInfo.EnabledPortGroups,
                allDevices);

            // The location-path filter applies only when the configuration requires location
            // paths. Otherwise every detected device passes through.
            if (DeviceManagerConfiguration.IsLocationPathsRequired)
            {
                var notReportedDevicesWithNoLocationPath = new List<DeviceInformation>(
                    detected.Where(HasNotLocationPathIfExpected));
                if (notReportedDevicesWithNoLocationPath.Any())
                {
                    Tracer.Write(
                        TraceCategory.EquipmentDriverRead,
                        TraceEventType.Information,
                        "There are devices with no location path.");
                    hasNonReportedDevicesWithNoLocationPath = true;

                    // Held-back devices are removed from the result, so they are neither stored in
                    // detectedDevices nor reported to the handler.
                    detected = new List<DeviceInformation>(detected.Where(i => !HasNotLocationPathIfExpected(i)));

                    notReportedDevicesWithNoLocationPath.ForEach(
                        i =>
                        {
                            Tracer.Write(
                                TraceCategory.EquipmentDriverRead,
                               TraceEventType.Information,"Was skipped because missed required location path");
                            Tracer.Write(
                                TraceCategory.EquipmentDriverRead,
                                TraceEventType.Information,
                                "Vendor: {0}, Product: {1}, IsPredefinedDevice: {2}, DeviceId: {3}, ParentDeviceId: {4}, DetectStatus: {5}",
                                i.Vendor ?? string.Empty,
                                i.Product ?? string.Empty,
                                i.IsPredefinedDevice,
                                i.DeviceId ?? string.Empty,
                                i.ParentDeviceId ?? string.Empty,
                                i.DetectStatus);
                        });
                }
                else
                {
                    Tracer.Write(
                                    TraceCategory.EquipmentDriverRead,
                                    TraceEventType.Information,
                                    "Missed devices with location path. Report should be send");
                    // Nothing was held back this time, so the flag is cleared and empty change
                    // batches are ignored again.
                    hasNonReportedDevicesWithNoLocationPath = false;
                }
            }

            if (detectEvenIfNotChanged)
            {
                detectedDevices = detected;
                changed = true;
            }
            else if(!detected.SequenceEqual(detectedDevices))
            {
                detectedDevices = detected;
                changed = true;
            }

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                "Devices are changed = {0}",
                changed);
            return changed;
        }

        /// <summary>
        /// Returns true only for a device that has both a vendor and a product but no location
        /// path. For example, Vendor "A", Product "B" and an empty LocationPaths give true, while
        /// an empty Vendor gives false whatever the path is.
        /// </summary>
        private static bool HasNotLocationPathIfExpected(DeviceInformation i)
        {
            if (!string.IsNullOrEmpty(i.Vendor) && !string.IsNullOrEmpty(i.Product))
            {
                return string.IsNullOrEmpty(i.LocationPaths);
            }

            return false;
        }

        private void OnDeviceArrival(DeviceChangeNotification notification)
        {
            // A device already in allDevices is ignored, so a repeated arrival never adds a second
            // node.
            var deviceNode = allDevices.Find(n => string.Compare(n.DeviceId, notification.DeviceId, StringComparison.OrdinalIgnoreCase) == 0);
            if (deviceNode != null)
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    @"Device (ID after MapToParent: {0}) already exists. Exiting OnDeviceArrival().",
                    deviceNode.DeviceId);
                return;
            }

            // True when the device ID starts with any IncludeChildren prefix, ignoring case. For
            // example, the prefix "ABC" matches the ID "abc\1".
            var includeChildren = deviceInfo.IncludeChildren.Where(id => notification.DeviceId.StartsWith(id, StringComparison.OrdinalIgnoreCase)).Count() > 0;
            
            // The enumerator may return null, and then nothing is added.
            var node = deviceEnumerator
                .GetDeviceNode(notification.DeviceId, deviceInfo.IgnoreStrings, includeChildren);

            if (node != null)
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    "MapToParent(node.DeviceId: {0}, node.DeviceDescription: {1})",
                    node.DeviceId,
                    node.DeviceDescription);

                // The parent is mapped while the node is not yet in allDevices, and the node is
                // added afterwards.
                deviceEnumerator.MapToParent(allDevices, node);                
                allDevices.Add(node);
            }
        }

        /// <summary>
        /// Returns true when the removed node, or any descendant removed with it, backs a volatile
        /// channel of a currently reported device.
        /// </summary>
        private bool OnDeviceRemoval(DeviceChangeNotification notification)
        {
            var removed = false;

            DeviceNode removedNode = allDevices.Find(node => string.Compare(node.DeviceId, notification.DeviceId, StringComparison.OrdinalIgnoreCase) == 0);
            if (removedNode == null)
            {
                return removed;
            }

            var channels = from d in detectedDevices
                           from ch in d.Channels
                           select new { d, ch };
            // Unlike the node lookups, InstanceId is compared with exact, case-sensitive equality.
            var num = channels.Where(d => d.ch.InstanceId == removedNode.DeviceId && d.ch.IsVolatile).Select(d => d.ch).Count();
            removed = num > 0;

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                "Device removal (DeviceId = {0}, DeviceDescription = {1})",
                removedNode.DeviceId,
                removedNode.DeviceDescription);
            // The node is taken out of the flat list and out of its parent's Children, so the flat
            // list and the tree stay consistent.
            allDevices.Remove(removedNode);
            if (removedNode.Parent != null)
            {
                Tracer.Write(TraceCategory.EquipmentDriverRead, TraceEventType.Information, "Removed from Parent({0})", removedNode.Parent.DeviceId);
                removedNode.Parent.Children.Remove(removedNode);
            }

            // Each pass must shrink Children. A child that is not in allDevices is dropped
            // directly. Any other child is removed by the recursive call, through its own Parent
            // link, and that is what lets the loop end.
            while (removedNode.Children.Any())
            {
                DeviceNode child = removedNode.Children.First();

                var node = allDevices.Find(n => string.Compare(n.DeviceId, child.DeviceId, StringComparison.OrdinalIgnoreCase) == 0);
                if (node == null)
                {
                    removedNode.Children.Remove(child);
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.EquipmentDriverRead,
                        TraceEventType.Information,
                        "Device child removal (child.DeviceId = {0}, child.DeviceDescription = {1})",
                        child.FriendlyName,
                        child.DeviceId);

                    // A removal notification is built for the child with an empty Guid, and its
                    // volatile-channel result is combined into the result of the whole subtree.
                    removed |= OnDeviceRemoval(new DeviceChangeNotification(EventType.DeviceRemoval, new Guid(), child.DeviceId));
                }
            }

            return removed;
        }

        private void OnDetect(DeviceManagerNotification.NotificationIdentity identity)
        {
            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                @"Detect device started, NotificationIdentity = {0}",
                identity);

            // The full tree is fetched only when none is held yet or after a completed refresh.
            // Otherwise the incrementally updated list is used.
            if (allDevices.Count == 0 || identity == DeviceManagerNotification.NotificationIdentity.RefreshCompleted)
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Information,
                    @"Get device tree");
                allDevices = deviceEnumerator.GetDeviceTree(deviceInfo.IgnoreStrings);
            }

            // After RefreshCompleted the result is reported even if it is unchanged. For any other
            // identity, it is reported only when it differs from detectedDevices.
            if (DetectDevices(identity == DeviceManagerNotification.NotificationIdentity.RefreshCompleted))
            {
                // The notification carries the identity that triggered detection, not
                // DeviceChanged.
                SendInformation(new DeviceManagerNotification(identity, detectedDevices));
            }
        }

        private void SendInformation(DeviceManagerNotification notification)
        {
            // A null notification is still traced and still passed to the handler below.
            string identity = notification != null ? notification.Identity.ToString() : @"null";

            Tracer.Write(
                                    TraceCategory.EquipmentDriverRead,
                                    TraceEventType.Information,
                                    @"Sending device {0} notification, devices = (Id, LocationPath, Vendor, Product, Class)", identity);

            // Holds formatted lines for the trace only. It hides the deviceInfo field within this
            // method.
            var deviceInfo = new List<string>();
            if (notification != null && notification.Devices != null)
            {
                // Family fills the column the header above calls Class.
                deviceInfo.AddRange(notification.Devices.Select(deviceInformation => string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}, {3}, {4}", deviceInformation.DeviceId, deviceInformation.LocationPaths, deviceInformation.Vendor, deviceInformation.Product, deviceInformation.Family)));
            }
            else
            {
                Tracer.Write(
                    TraceCategory.EquipmentDriverRead,
                    TraceEventType.Warning,
                    @"Notification has no devices");
            }

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                @"Notification received: {0}, devices: {1}", identity, string.Join("; ", deviceInfo));

            // The handler is called synchronously on the queue thread, so the next message waits
            // until it returns.
            notificationHandler(notification);

            Tracer.Write(
                TraceCategory.EquipmentDriverRead,
                TraceEventType.Information,
                @"Notification sent");
        }
        
        #endregion

        /// <summary>
        /// Values carried on commandPort. Start, Stop, Refresh and Detect are posted by the public
        /// methods with the same names.
        /// </summary>
        private enum Command
        {
            Start,
            Stop,
            Refresh,
            Detect,
            LoadFile
        }
    }
}
