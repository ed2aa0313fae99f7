/*
 * Simulates a scan data link by replaying recorded frames instead of calling the API. The
 * constructor loads, for the given device, one request recording and one response recording per
 * scan type, plus a device information recording, and prepares a timer set to
 * SimulatorRecordings.ResponseInterval. RunScan records a scan id with its type and raises
 * RequestReceived with the recorded request for that type. On each timer tick, ResponseReceived is
 * raised once for every running scan with its recorded response. Activate and Deactivate both
 * clear the running scans and start or stop the timer, and every frame handed out is a new object
 * deserialized from the start of its stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Timers;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.Equipment.PCTEL.Properties;
using NORRIRA.Equipment.PCTEL.Utility;
using NORRIRA.Equipment.Frames.LANSARO;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    internal class ScanDataLinkSimulator : NORRIRA.Core.IDisposableImpl, IScanDataLink
    {
        #region Fields

        private EventHandler<FrameEventArgs> responseReceived;
        private EventHandler<FrameEventArgs> requestReceived;
        private System.Timers.Timer timer;
        private bool activated;
        /// <summary>
        /// Running scans keyed by scan id, each with the scan type that chooses which recording is
        /// replayed. An id can appear only once, and both Activate and Deactivate empty the table.
        /// </summary>
        private Dictionary<int, ScanType> runningScans;
        
        // Request resource streams.
        private MemoryStream colorCodeRequest;
        private MemoryStream enhancedPowerRequest;
        private MemoryStream enhancedSignalRequest;
        private MemoryStream rssiRequest;
        private MemoryStream spectrumRequest;
        private MemoryStream topNPilotRequest;

        // Response resource streams.
        private MemoryStream colorCodeResponse;
        private MemoryStream enhancedPowerResponse;
        private MemoryStream enhancedSignalResponse;
        private MemoryStream rssiResponse;
        private MemoryStream spectrumResponse;
        private MemoryStream topNPilotResponse;
        /// <summary>
        /// Recording behind DeviceInformation; like the scan streams, it is read from position 0 on
        /// every use.
        /// </summary>
        private MemoryStream deviceInformation;

        /// <summary>
        /// Built once in the constructor from SimulatorRecordings.MeasurementPoints and exposed
        /// through the MeasurementPointsManager property.
        /// </summary>
        private MeasurementPointsManager measurementPointsManager;
        private int deviceId;

        // Written (it stood nowhere; the simulated MX device makes its data link with it): the frames the simulator
        // replays are its recordings (SimulatorRecordings), one request and one answer per scan type, and a device
        // information frame; the answers of the running scans are sent on each timer tick.
        internal ScanDataLinkSimulator(int deviceId)
        {
            DeviceId = deviceId;
            runningScans = new Dictionary<int, ScanType>();
            MeasurementPointsManager = new MeasurementPointsManager(SimulatorRecordings.MeasurementPoints);

            // Each recording becomes a MemoryStream that stays open until dispose. Frames are
            // rebuilt from it by seeking back to the start, so one stream serves any number of
            // requests.
            colorCodeRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.ColorCode));
            enhancedPowerRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.EnhancedPowerScan));
            enhancedSignalRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.EnhancedTopNSignal));
            rssiRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.RssiChannel));
            spectrumRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.SpectrumAnalysis));
            topNPilotRequest = SimulatorRecordings.Record(SimulatorRecordings.Request(deviceId, ScanType.TopNPilot));

            // Response recordings, one per scan type, replayed on every tick for each running scan
            // of that type.
            colorCodeResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.ColorCode));
            enhancedPowerResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.EnhancedPowerScan));
            enhancedSignalResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.EnhancedTopNSignal));
            rssiResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.RssiChannel));
            spectrumResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.SpectrumAnalysis));
            topNPilotResponse = SimulatorRecordings.Record(SimulatorRecordings.Response(deviceId, ScanType.TopNPilot));
            this.deviceInformation = SimulatorRecordings.Record(SimulatorRecordings.DeviceInformation(deviceId));

            // Interval in milliseconds; for example, a ResponseInterval of 1.5 seconds gives 1500.
            // The timer does not run until Activate starts it.
            timer = new System.Timers.Timer(SimulatorRecordings.ResponseInterval.TotalMilliseconds);
            // Removed again in OnDispose before the timer is disposed.
            timer.Elapsed += OnTimer;
        }

        #endregion

        #region Events

        public event EventHandler<FrameEventArgs> ResponseReceived
        {
            add
            {
                // Lock-free add: the combined list is stored only if the field still holds the
                // snapshot it was built from; otherwise the loop retries with the newer list.
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = responseReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Combine(prev, value);
                    current = Interlocked.CompareExchange(ref responseReceived, next, prev);
                }
                while (current != prev);
            }
            remove
            {
                // Same retry loop for removal; the field becomes null when the last handler is
                // removed.
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = responseReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Remove(prev, value);
                    current = Interlocked.CompareExchange(ref responseReceived, next, prev);
                }
                while (current != prev);
            }
        }

        public event EventHandler<FrameEventArgs> RequestReceived
        {
            add
            {
                // Same compare-and-swap pattern for RequestReceived, retried until no other thread
                // has changed the list in between.
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = requestReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Combine(prev, value);
                    current = Interlocked.CompareExchange(ref requestReceived, next, prev);
                }
                while (current != prev);
            }
            remove
            {
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = requestReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Remove(prev, value);
                    current = Interlocked.CompareExchange(ref requestReceived, next, prev);
                }
                while (current != prev);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Activates scan data link.
        /// </summary>
        /// <returns>Returns <c>true</c> if activation succeeded, <c>false</c> otherwise.</returns>
        public bool Activate()
        {
            // Always returns true. Clearing first means scans from an earlier activation are not
            // replayed, and calling Activate again on an active link drops the scans already
            // running.
            Activated = true;    
            runningScans.Clear();
            timer.Start();
            return Activated;
        }

        /// <summary>
        /// Deactivates scan data link.
        /// </summary>
        public void Deactivate()
        {
            // Activated is cleared before the timer stops, so a tick already in progress sees the
            // cleared flag and does not restart the timer.
            Activated = false;
            runningScans.Clear();
            timer.Stop();
        }

        /// <summary>
        /// Indicates whether scan data link is activated or not.
        /// </summary>
        public bool Activated
        {
            get { return activated; }
            set { activated = value; }
        }

        /// <summary>
        /// Gets device information.
        /// </summary>
        public Frame DeviceInformation
        {
            get { return GetDeviceInformation(); }
        }

        /// <summary>
        /// Gets or sets measurement points manager.
        /// </summary>
        public MeasurementPointsManager MeasurementPointsManager
        {
            get { return measurementPointsManager; }
            private set { measurementPointsManager = value; }
        }

        public ApiStatus RunScan(PctelApiRequestFrame frame)
        {
            // Fail is returned only when the scan id is already running; no event is raised in
            // that case.
            ApiStatus result = ApiStatus.Fail;

            if (!runningScans.ContainsKey(frame.CommonProperties.ScanId))
            {
                // The recorded request is raised before the scan is added, and the first response
                // follows at a later tick. Activated is not checked, so a scan added while
                // inactive is dropped by the next Activate. Example: RunScan with ScanId 3 returns
                // Success, and a second call with ScanId 3 returns Fail until StopScan(3) is
                // called.
                requestReceived(this, new FrameEventArgs(GetRequestFrame(frame.CommonProperties.ScanType)));
                runningScans.Add(frame.CommonProperties.ScanId, frame.CommonProperties.ScanType);
                result = ApiStatus.Success;
            }

            return result;
        }

        public ApiStatus StopScan(int scanId)
        {
            ApiStatus result = ApiStatus.NoScanRunning;

            // An id that was never started, or has already been stopped, gives NoScanRunning and
            // changes nothing.
            if (!runningScans.ContainsKey(scanId))
            {
                return result;
            }

            // From the next tick on, no response is sent for this id.
            runningScans.Remove(scanId);
            result = ApiStatus.Success;
            return result;
        }

        #endregion

        #region Protected Methods

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped and detached before disposal, and setting it to null makes
                // this block run only once.
                if (timer != null)
                {
                    timer.Stop();
                    timer.Elapsed -= OnTimer;
                    timer.Dispose();
                    timer = null;
                }

                // Disposing of Request resource streams. 
                colorCodeRequest.Dispose();
                enhancedPowerRequest.Dispose();
                enhancedSignalRequest.Dispose();
                rssiRequest.Dispose();
                spectrumRequest.Dispose();
                topNPilotRequest.Dispose();

                // Disposing of Response resource streams. 
                colorCodeResponse.Dispose();
                enhancedPowerResponse.Dispose();
                enhancedSignalResponse.Dispose();
                rssiResponse.Dispose();
                spectrumResponse.Dispose();
                topNPilotResponse.Dispose();

                deviceInformation.Dispose();
            }
        }

        #endregion

        #region Properties

        private int DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles timer tick.
        /// </summary>
        /// <param name="sender">Soruce of event.</param>
        /// <param name="args">Timer tick event arguments.</param>
        private void OnTimer(object sender, EventArgs args)
        {
            // Stopping first keeps ticks from overlapping while handlers run. The timer is
            // restarted only if the link is still active, so the interval counts from the end of
            // dispatch. Example: with a 1000 ms interval and handlers taking 200 ms per tick,
            // ticks come about every 1200 ms.
            timer.Stop();
            foreach (KeyValuePair<int, ScanType> runningScan in runningScans)
            {
                // Handlers run on the thread the timer raised Elapsed on, which is a thread-pool
                // thread because no SynchronizingObject is set. Each running scan gets its own new
                // frame, so two scans of one type receive equal but separate objects.
                responseReceived(this, new FrameEventArgs(GetResponseFrame(runningScan.Value)));
            }

            if (Activated)
            {
                timer.Start();
            }
        }

        /// <summary>
        /// Gets the request frame.
        /// </summary>
        /// <param name="scanType">Scan type.</param>
        /// <returns>Generated frame.</returns>
        private Frame GetRequestFrame(ScanType scanType)
        {
            // Stays null for a scan type that has no case here, and null is then returned.
            LansaroApiObjectFrame frame = null;
            switch (scanType)
            {
                case ScanType.RssiChannel:
                    frame = new RssiChannelRequestFrame();
                    // Rewinding is needed because the previous deserialize left the stream
                    // position at the end.
                    rssiRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(rssiRequest);
                    break;

                case ScanType.EnhancedTopNSignal:
                    frame = new EnhancedTopNSignalRequestFrame();
                    enhancedSignalRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(enhancedSignalRequest);
                    break;

                case ScanType.EnhancedPowerScan:
                    frame = new EnhancedPowerScanRequestFrame();
                    enhancedPowerRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(enhancedPowerRequest);
                    break;

                case ScanType.TopNPilot:
                    frame = new TopNPilotRequestFrame();
                    topNPilotRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(topNPilotRequest);
                    break;

                case ScanType.ColorCode:
                    frame = new ColorCodeRequestFrame();
                    colorCodeRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(colorCodeRequest);
                    break;

                case ScanType.SpectrumAnalysis:
                    frame = new SpectrumAnalysisRequestFrame();
                    spectrumRequest.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(spectrumRequest);
                    break;
            }

            return frame;
        }

        /// <summary>
        /// Gets the response frame.
        /// </summary>
        /// <param name="scanType">Scan type.</param>
        /// <returns>Generated frame.</returns>
        private Frame GetResponseFrame(ScanType scanType)
        {
            // Same mapping as GetRequestFrame but to the response frame classes; a scan type with
            // no case yields null.
            LansaroApiObjectFrame frame = null;
            switch (scanType)
            {
                case ScanType.RssiChannel:
                    frame = new RssiChannelResponseFrame();
                    rssiResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(rssiResponse);
                    break;

                case ScanType.EnhancedTopNSignal:
                    frame = new EnhancedTopNSignalResponseFrame();
                    enhancedSignalResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(enhancedSignalResponse);
                    break;

                case ScanType.EnhancedPowerScan:
                    frame = new EnhancedPowerScanResponseFrame();
                    enhancedPowerResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(enhancedPowerResponse);
                    break;

                case ScanType.TopNPilot:
                    frame = new TopNPilotResponseFrame();
                    topNPilotResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(topNPilotResponse);
                    break;

                case ScanType.ColorCode:
                    frame = new ColorCodeResponseFrame();
                    colorCodeResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(colorCodeResponse);
                    break;

                case ScanType.SpectrumAnalysis:
                    frame = new SpectrumAnalysisResponseFrame();
                    spectrumResponse.Seek(0, SeekOrigin.Begin);
                    frame.Deserialize(spectrumResponse);
                    break;
            }

            return frame;
        }

        /// <summary>
        /// Gets the device information frame.
        /// </summary>
        /// <returns>Generated frame.</returns>
        private Frame GetDeviceInformation()
        {
            // A fresh frame is built on each call, so a caller may keep or change it without
            // affecting later reads.
            LansaroApiObjectFrame frame = new DeviceInformationFrame();
            deviceInformation.Seek(0, SeekOrigin.Begin);
            frame.Deserialize(deviceInformation);
            return frame;
        }

        #endregion

    }
}
