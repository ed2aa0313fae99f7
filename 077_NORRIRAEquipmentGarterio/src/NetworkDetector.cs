/*
 * Detects a Garterio scanner on the network by pinging the configured address and, if it answers,
 * briefly connecting through GarterioApi to read its serial number, then reporting it attached
 * with a descriptor. Detection runs on the base detector's timer every 5 seconds, but OnDetect
 * sets Detected and an infinite interval after one attempt, so later attempts happen only after
 * OnRefresh or OnRedetect reset that state. A separate dispatcher queue runs a heartbeat: after
 * attachment it pings the stored address every 30 seconds, re-arms only while the ping succeeds
 * and reports detachment on the first failure. Blocking ping and API calls run through
 * BackgroundWorkerRunner and hand their results back by posting to ports.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.IdentityRepository;
using Microsoft.Ccr.Core;

namespace NORRIRA.Equipment.Garterio
{
    public class NetworkDetector : PeriodicDetector
    {
        #region Const
        /// <summary>
        /// Milliseconds between heartbeat pings once a scanner is attached.
        /// </summary>
        private const int HeartbeatInterval = 30000;
        /// <summary>
        /// Milliseconds between detection attempts, used as the base Interval.
        /// </summary>
        private const int DetectInterval = 5000;
        /// <summary>
        /// Marks a disabled timer: ActivateHeartbeat does not arm a timer while IntervalHeartbeat
        /// holds it, and OnDetect sets Interval to it to stop further detection.
        /// </summary>
        private const int InfiniteInterval = -1;
        #endregion

        #region Fields
        private DispatcherQueue queueHeartbeat;
        private Port<DateTime> portHeartbeat;
        /// <summary>
        /// Holds HeartbeatInterval while a scanner is attached, or InfiniteInterval after a
        /// refresh.
        /// </summary>
        private int intervalHeartbeat;
        private GarterioDescriptor equipmentDescriptor;
        #endregion

        #region Ctor
        /// <summary>
        /// The heartbeat queue and its receiver are set up once here, so ActivateHeartbeat can
        /// later post timers to QueueHeartbeat.
        /// </summary>
        public NetworkDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(DetectInterval, enhancedDetectorInformation)
        {
            StartHeartbeat();
        }
        #endregion

        /// <summary>
        /// Written: the properties 030's module sets on the detector it registers (as hidden strings, empty here); they
        /// stood nowhere, and nothing here reads them.
        /// </summary>
        public string InitialClearDelay { get; set; }

        public string FrequencyLockWaitMs { get; set; }

        #region Method

        /// <summary>
        /// Posts true only for a reply with IPStatus.Success; an exception is traced and, like a
        /// null reply, leaves false. A result is posted in every case, so the caller's Receive
        /// always completes.
        /// </summary>
        internal virtual IEnumerator<ITask> TryPingAddress(IPAddress address, Port<bool> responsePort, DispatcherQueue queue)
        {
            var reply = default(PingReply);
            var result = false;

            using (var pingSender = new Ping())
            {
                // The worker writes the captured reply, and waiting on Receive ensures the send
                // has finished before reply is read below.
                yield return BackgroundWorkerRunner.RunAsync((PingReply val) =>
                {
                    try
                    {
                        reply = pingSender.Send(address);
                    }
                    catch (Exception e)
                    {
                        Tracer.Write(TraceCategory.Device | TraceCategory.SourceGarterio, TraceEventType.Error, "Failed to ping IP {0}, exception {1}.", address, e);
                    }
                }
                ).Receive((PingReply val) => { });

                if (reply != null)
                    result = reply.Status == IPStatus.Success;
            }

            responsePort.Post(result);

            yield break;
        }

        /// <summary>
        /// The API callback replaces the frame, so if GetScannerInfo throws or never calls back,
        /// the empty frame created here is what gets posted.
        /// </summary>
        internal virtual IEnumerator<ITask> GetDeviceInfo(int deviceId, Port<GarterioDeviceInformationFrame> responsePort, DispatcherQueue queue)
        {
            var deviceInfoFrame = new GarterioDeviceInformationFrame();

            yield return BackgroundWorkerRunner.RunAsync<GarterioDeviceInformationFrame>(val =>
            {
                try
                {
                    GarterioApi.Instance.GetScannerInfo(deviceId, deviceInfo => deviceInfoFrame = deviceInfo);
                }
                catch (Exception e)
                {
                    Tracer.Write(TraceCategory.Device | TraceCategory.SourceGarterio, TraceEventType.Error, "Failed to GetScannerInfo {0}, exception {1}.", deviceId, e);
                }
            }
            ).Receive((GarterioDeviceInformationFrame val) => { });

            responsePort.Post(deviceInfoFrame);

            yield break;
        }

        protected override void OnRedetect()
        {
            OnRefresh();
        }

        /// <summary>
        /// Clears the descriptor so a pending heartbeat tick ends, stops the heartbeat from
        /// re-arming, clears Detected so OnDetect runs again, restores the 5-second interval and
        /// queues a timer on the base ports to fire after one second.
        /// </summary>
        protected override void OnRefresh()
        {
            EquipmentDescriptor = null;
            IntervalHeartbeat = InfiniteInterval;
            Detected = false;

            Interval = DetectInterval;
            Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000), (Port<DateTime>)Ports);
        }

        protected override IEnumerator<ITask> OnDetect()
        {
            // Once an attempt has run, further ticks do nothing until OnRefresh clears Detected.
            if (Detected)
                yield break;

            var networkResponse = false;

            var garterioConfiguration = GarterioConfigurationSection.CreateConfigurationSection();
            var ip = IPAddress.Parse(garterioConfiguration.Address);
            var pingPort = new Port<bool>();

            networkResponse = false;

            yield return new IterativeTask<IPAddress, Port<bool>, DispatcherQueue>(ip, pingPort, Queue, TryPingAddress);

            yield return pingPort.Receive((bool result) => { networkResponse = result; });

            if (networkResponse)
            {
                // Next(0, 999) yields 0 to 998; the same number serves as the device id for
                // ConnectScanner, GetDeviceInfo and DisconnectScanner, so all three calls refer to
                // one connection.
                var port = new Random().Next(0, 999);
                var result = GarterioApi.Instance.ConnectScanner(port, ModuleType.Normal, ip, garterioConfiguration.RemotePort, garterioConfiguration.LocalPort);

                if (result)
                {
                    var deviceInfo = new GarterioDeviceInformationFrame();
                    var responsePort = new Port<GarterioDeviceInformationFrame>();
                    var identity = NORRIRA.IdentityRepository.Garterio.NT205X;
                    var modules = default(List<ModuleType>);

                    yield return new IterativeTask<int, Port<GarterioDeviceInformationFrame>, DispatcherQueue>(port, responsePort, Queue, GetDeviceInfo);
                    {
                        yield return responsePort.Receive((GarterioDeviceInformationFrame frame) => { deviceInfo = frame; });
                    }

                    // Modules come from the static model table for the fixed NT205X identity; an
                    // identity missing from the table yields an empty list instead of null.
                    if (!GarterioDescriptor.ModelModuleTable.TryGetValue(identity, out modules))
                         modules = new List<ModuleType>();

                    var descriptor = new GarterioDescriptor(identity, port, modules, garterioConfiguration.ConnectionType, ip, garterioConfiguration.RemotePort, garterioConfiguration.LocalPort);
                    descriptor.RecurringIdentity = deviceInfo.SerialNumber;

                    // The connection only served to read the serial number, so it is closed before
                    // the attachment is reported.
                    GarterioApi.Instance.DisconnectScanner(port);

                    DetectionChange(DetectStatus.Attached, descriptor);
                    EquipmentDescriptor = descriptor;

                    // The interval must be set before ActivateHeartbeat, which would not arm a
                    // timer while InfiniteInterval is still stored.
                    IntervalHeartbeat = HeartbeatInterval;
                    ActivateHeartbeat();
                    Tracer.Write(TraceCategory.Device | TraceCategory.SourceGarterio, TraceEventType.Debug, "Scanner found.");
                }
                else
                    Tracer.Write(TraceCategory.Device | TraceCategory.SourceGarterio, TraceEventType.Warning, "Failed to connect scanner.");
            }

            // Reached whether or not the ping or the connect succeeded, so a failed attempt is not
            // retried until a refresh or redetect.
            Interval = InfiniteInterval;
            Detected = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (QueueHeartbeat != null))
                QueueHeartbeat.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Heartbeat Methods

        private void StartHeartbeat()
        {
            QueueHeartbeat = DispatcherFactory.Instance.CreateQueue();
            PortHeartbeat = new Port<DateTime>();

            // The persistent receiver (true) handles each timer tick posted to PortHeartbeat, and
            // placing it in the exclusive group lets only one Heartbeat iteration run at a time.
            Arbiter.Activate(
                QueueHeartbeat,
                Arbiter.Interleave(
                    new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(
                        Arbiter.ReceiveWithIterator(true, PortHeartbeat, Heartbeat)
                    ),
                    new ConcurrentReceiverGroup()
                ));
        }

        private void ActivateHeartbeat()
        {
            if (IntervalHeartbeat != InfiniteInterval)
                QueueHeartbeat.EnqueueTimer(TimeSpan.FromMilliseconds(IntervalHeartbeat), PortHeartbeat);
        }

        /// <summary>
        /// A null descriptor, as after OnRefresh, ends the tick without re-arming. On a failed
        /// ping, detachment is reported and no timer is armed, so the heartbeat stays idle until
        /// the next successful detection sets it going again.
        /// </summary>
        private IEnumerator<ITask> Heartbeat(DateTime time)
        {
            if (EquipmentDescriptor != null)
            {
                var networkResponse = false;
                var responsePort = new Port<bool>();

                yield return new IterativeTask<IPAddress, Port<bool>, DispatcherQueue>(EquipmentDescriptor.IPAddress, responsePort, QueueHeartbeat, TryPingAddress);

                yield return responsePort.Receive((bool result) => { networkResponse = result; });

                if (networkResponse)
                    ActivateHeartbeat();
                else
                    DetectionChange(DetectStatus.Detached, EquipmentDescriptor);
            }
        }

        private DispatcherQueue QueueHeartbeat
        {
            get { return queueHeartbeat; }
            set { queueHeartbeat = value; }
        }

        private Port<DateTime> PortHeartbeat
        {
            get { return portHeartbeat; }
            set { portHeartbeat = value; }
        }

        private int IntervalHeartbeat
        {
            get { return intervalHeartbeat; }
            set { intervalHeartbeat = value; }
        }

        private GarterioDescriptor EquipmentDescriptor
        {
            get { return equipmentDescriptor; }
            set { equipmentDescriptor = value; }
        }
        #endregion
    }
}
