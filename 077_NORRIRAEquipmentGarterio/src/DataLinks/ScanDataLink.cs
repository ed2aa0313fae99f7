/*
 * Manages the link to one Garterio scanner, turning request frames into API scan calls and API
 * callbacks into ResponseReceived events. Activate connects the radio module, creates the table of
 * running requests, registers OnApiResponse as the scan callback and asks for scanner information;
 * RunScan and StopScan only act once it has succeeded. A caller first takes a scan id from a pool
 * of 0 to 254 with GetReservedScanId, then passes a request carrying that id to RunScan, which
 * either records the request under the id or returns the id to the pool. OnApiResponse forwards a
 * response only when its scan id belongs to a recorded request, and a successful StopScan releases
 * both the record and the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Garterio;
using NORRIRA.Equipment.Frames.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Frames.Garterio.Request;
using NORRIRA.Equipment.Frames.Garterio.Response;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.Equipment.Garterio.Utility;

namespace NORRIRA.Equipment.Garterio.DataLinks
{
    /// <summary>
    /// ScanDataLink
    /// </summary>
    internal class ScanDataLink : IDisposableImpl, IScanDataLink
    {
        #region Fields

        /// <summary>
        /// Invalid DeviceId.
        /// </summary>
        internal const int InvalidDeviceId = -1;

        /// <summary>
        /// Invalid ScanId.
        /// </summary>
        internal const int InvalidScanId = -1;

        /// <summary>
        /// Minimum value for ScanId.
        /// </summary>
        internal const int MinScanId = 0;

        /// <summary>
        /// Maximum value for ScanId.
        /// </summary>
        internal const int MaxScanId = 254;

        /// <summary>
        /// Backing delegate for ResponseReceived; the custom add and remove accessors update it
        /// with a compare-and-swap loop rather than a lock.
        /// </summary>
        private EventHandler<FrameEventArgs> responseReceived = null;
        private EventHandler<FrameEventArgs> requestReceived = null;
        /// <summary>
        /// Running requests keyed by scan id; it is null until Activate succeeds and again after
        /// Deactivate, which is how OnApiResponse detects an inactive link.
        /// </summary>
        private Dictionary<int, GarterioApiRequestFrame> requests = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        internal ScanDataLink(GarterioDescriptor equipmentDescriptor)
        {
            this.EquipmentDescriptor = equipmentDescriptor;

            this.AvailableScanId = new List<int>();
            this.ReservedScanId = new List<int>();

            // Fills the pool with every id from MinScanId to MaxScanId inclusive, so 255 ids start
            // out available in ascending order.
            for (int i = MinScanId; i <= MaxScanId; ++i)
            {
                this.AvailableScanId.Add(i);
            }
        }

        #endregion      

        #region IScanDataLink

        /// <summary>
        /// See IScanDataLink.ResponseReceived.
        /// </summary>
        public event EventHandler<FrameEventArgs> ResponseReceived
        {
            // Rebuilds the combined delegate from the current value and publishes it only if the
            // field still holds that value, so concurrent subscribers cannot overwrite each other.
            add
            {
                EventHandler<FrameEventArgs> localHandler = this.responseReceived;
                EventHandler<FrameEventArgs> handlerPop;

                do
                {
                    EventHandler<FrameEventArgs> handler = localHandler;
                    handlerPop = handler;
                    EventHandler<FrameEventArgs> newHandler = (EventHandler<FrameEventArgs>)Delegate.Combine(handler, value);

                    // CompareExchange returns the value the field held; if another thread changed
                    // it in the meantime, the loop retries with that newer delegate.
                    localHandler = Interlocked.CompareExchange(ref this.responseReceived, newHandler, handler);
                }
                while (localHandler != handlerPop);
            }

            remove
            {
                EventHandler<FrameEventArgs> localHandler = this.responseReceived;
                EventHandler<FrameEventArgs> handlerPop;

                do
                {
                    EventHandler<FrameEventArgs> handler = localHandler;
                    handlerPop = handler;
                    // Delegate.Remove returns the list without the handler, or the list unchanged
                    // if the handler was never subscribed.
                    EventHandler<FrameEventArgs> previousHandler = (EventHandler<FrameEventArgs>)Delegate.Remove(handler, value);

                    localHandler = Interlocked.CompareExchange(ref this.responseReceived, previousHandler, handler);
                }
                while (localHandler != handlerPop);
            }
        }

        /// <summary>
        /// See IScanDataLink.RequestReceived.
        /// </summary>
        public event EventHandler<FrameEventArgs> RequestReceived
        {
            // Uses the same compare-and-swap loop as ResponseReceived, applied to the
            // requestReceived field.
            add
            {
                EventHandler<FrameEventArgs> localHandler = this.requestReceived;
                EventHandler<FrameEventArgs> handlerPop;

                do
                {
                    EventHandler<FrameEventArgs> handler = localHandler;
                    handlerPop = handler;
                    EventHandler<FrameEventArgs> newHandler = (EventHandler<FrameEventArgs>)Delegate.Combine(handler, value);

                    localHandler = Interlocked.CompareExchange(ref this.requestReceived, newHandler, handler);
                }
                while (localHandler != handlerPop);
            }

            remove
            {
                EventHandler<FrameEventArgs> localHandler = this.requestReceived;
                EventHandler<FrameEventArgs> handlerPop;

                do
                {
                    EventHandler<FrameEventArgs> handler = localHandler;
                    handlerPop = handler;
                    EventHandler<FrameEventArgs> previousHandler = (EventHandler<FrameEventArgs>)Delegate.Remove(handler, value);

                    localHandler = Interlocked.CompareExchange(ref this.requestReceived, previousHandler, handler);
                }
                while (localHandler != handlerPop);
            }
        }

        /// <summary>
        /// See IScanDataLink.Activate.
        /// </summary>
        public bool Activate()
        {
            // A second call while already active does nothing more and returns true, so no further
            // connection or callback registration takes place.
            if (this.Activated)
            {
                return this.Activated;
            }

            if (this.Connect(ModuleType.Radio))
            {
                // The table is created only when the radio connection succeeds, so StopScan and
                // OnApiResponse never see a table left over from a failed activation.
                this.requests = new Dictionary<int, GarterioApiRequestFrame>();

                GarterioApi.Instance.SetScanCallback(this.DeviceId, this.OnApiResponse);
                // The scanner information is stored and raised as a response with no scan id
                // check, unlike responses that pass through OnApiResponse.
                GarterioApi.Instance.GetScannerInfo(this.DeviceId, (deviceInfo) => { this.DeviceInformation = deviceInfo; if (this.responseReceived != null) { this.responseReceived(this, new FrameEventArgs(deviceInfo)); } });

                this.Activated = true;

                Tracer.Write(TraceCategory.Info, TraceEventType.Start, "Service activated");
            }
            else
            {
                // A failed connection leaves the requests table null and the scan callback
                // unregistered.
                this.Activated = false;

                Tracer.Write(TraceCategory.Info, TraceEventType.Critical, "Service activation failed");
            }

            return this.Activated;
        }

        /// <summary>
        /// See IScanDataLink.Deactivate.
        /// </summary>
        public void Deactivate()
        {
            if (this.Activated)
            {
                // The callback is removed before the disconnect and before the table is cleared,
                // so the API gets no further responses to route through OnApiResponse.
                GarterioApi.Instance.RemoveScanCallback(this.DeviceId);
                GarterioApi.Instance.DisconnectScanner(this.EquipmentDescriptor.DeviceId);

                this.requests.Clear();

                // Setting the table to null makes OnApiResponse discard any response that still
                // arrives.
                this.requests = null;

                Tracer.Write(TraceCategory.Info, TraceEventType.Stop, "Service de-activated");
            }

            this.Activated = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// See IScanDataLink.MaxConcurrentScans.
        /// </summary>
        public int MaxConcurrentScans
        {
            // A fixed value of 1, independent of the size of the scan id pool.
            get { return 1; }
        }

        /// <summary>
        /// See IScanDataLink.Activated.
        /// </summary>
        public bool Activated { get; protected set; }

        /// <summary>
        /// See IScanDataLink.DeviceInformation.
        /// </summary>
        public Frame DeviceInformation { get; private set; }

        /// <summary>
        /// See IScanDataLink.DeviceId.
        /// </summary>
        public int DeviceId
        {
            get
            {
                if (this.EquipmentDescriptor != null)
                {
                    return this.EquipmentDescriptor.DeviceId;
                }

                // Returned when there is no descriptor, as after Dispose clears it.
                return ScanDataLink.InvalidDeviceId;
            }
        }

        /// <summary>
        /// See IScanDataLink.ReservedScanId.
        /// </summary>
        public List<int> ReservedScanId { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// See IScanDataLink.RunScan.
        /// </summary>
        public bool RunScan(GarterioApiRequestFrame request)
        {
            bool result = false;

            // An inactive link or a null request returns false at once, without raising
            // RequestReceived or freeing any scan id.
            if (this.Activated && (request != null))
            {
                // Subscribers see the request before the scan starts, whether or not it then
                // succeeds.
                if (this.requestReceived != null)
                {
                    this.requestReceived(this, new FrameEventArgs(request));
                }

                try
                {
                    switch (request.Identity)
                    {
                        case MessageIdentity.RssiScanRequest:
                            {
                                RssiScanRequestFrame frame = (RssiScanRequestFrame)request;
                                // The module type comes from the frame's protocol via
                                // TechnologyConverter; the connection result is not used, and the
                                // start call's result alone decides success.
                                this.Connect(TechnologyConverter.ToModuleType(frame.Protocol));

                                result = GarterioApi.Instance.StartRssiScan(frame);
                            }
                            break;

                        case MessageIdentity.SpectrumScanRequest:
                            {
                                SpectrumScanRequestFrame frame = (SpectrumScanRequestFrame)request;
                                this.Connect(TechnologyConverter.ToModuleType(frame.Protocol));

                                result = GarterioApi.Instance.StartSpectrumScan(frame);
                            }
                            break;

                        case MessageIdentity.SignalScanRequest:
                            {
                                // Signal scans always connect the Wcdma module, whatever the
                                // request contains.
                                this.Connect(ModuleType.Wcdma);
                                result = GarterioApi.Instance.StartSignalScan((SignalScanRequestFrame)request);
                            }
                            break;

                        // A StopScan frame, or any other identity, leaves result false, so the
                        // finally block frees its scan id and the method returns false.
                        case MessageIdentity.StopScan:
                            break;
                    }
                }
                finally
                {
                    // Runs even when a cast or API call throws, so the scan id is freed before the
                    // exception propagates.
                    if (result)
                    {
                        // The indexer replaces any earlier request recorded under the same scan
                        // id.
                        this.requests[request.CommonProperties.ScanId] = request;
                    }
                    else
                    {
                        this.FreeScanId(request.CommonProperties.ScanId);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// See IScanDataLink.StopScan.
        /// </summary>
        public bool StopScan(int scanId)
        {
            bool result = false;

            if (this.Activated)
            {
                GarterioApiRequestFrame request;

                // A scan id with no recorded request, such as one whose start failed, returns
                // false and raises no event.
                if (this.requests.TryGetValue(scanId, out request))
                {
                    switch (request.Identity)
                    {
                        case MessageIdentity.RssiScanRequest:
                            result = GarterioApi.Instance.StopRssiScan(this.DeviceId, ((RssiScanRequestFrame)request).ScanType);
                            break;

                        case MessageIdentity.SpectrumScanRequest:
                            result = GarterioApi.Instance.StopSpectrumScan(this.DeviceId);
                            break;

                        case MessageIdentity.SignalScanRequest:
                            result = GarterioApi.Instance.StopSignalScan(this.DeviceId, ((SignalScanRequestFrame)request).ScanType);
                            break;

                        case MessageIdentity.StopScan:
                            break;
                    }

                    // The stop notification is raised on both success and failure and carries the
                    // API's result.
                    if (this.responseReceived != null)
                    {
                        this.responseReceived(this, new FrameEventArgs(new StopScanFrame(this.DeviceId, scanId, result)));
                    }

                    // On failure the request stays recorded and its id stays reserved, so the
                    // caller can retry StopScan with the same id.
                    if (result)
                    {
                        this.requests.Remove(scanId);
                        this.FreeScanId(scanId);

                        // Each successful stop also disconnects the scanner, so the next RunScan
                        // depends on its own Connect call to reconnect.
                        GarterioApi.Instance.DisconnectScanner(this.EquipmentDescriptor.DeviceId);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// See IScanDataLink.GetReservedScanId.
        /// </summary>
        public int GetReservedScanId()
        {
            // InvalidScanId (-1) is returned when the pool is empty, that is, once all 255 ids are
            // reserved.
            int result = ScanDataLink.InvalidScanId;

            if (this.AvailableScanId.Count > 0)
            {
                // Takes the head of the pool, and freed ids go to its tail, so ids are reused in
                // first-in, first-out order: after reserving 0 and 1 and freeing 0, the next call
                // returns 2, not 0.
                result = this.AvailableScanId.ElementAt(0);
                this.AvailableScanId.RemoveAt(0);
                this.ReservedScanId.Add(result);
            }

            return result;
        }

        /// <summary>
        /// See IScanDataLink.FreeScanId.
        /// </summary>
        public void FreeScanId(int scanId)
        {
            // Only reserved ids are released, so freeing an id twice, or freeing -1, changes
            // nothing.
            int scanIdIndex = this.ReservedScanId.IndexOf(scanId);

            if (scanIdIndex >= 0)
            {
                this.ReservedScanId.RemoveAt(scanIdIndex);

                // Guards against a duplicate in the pool, which would let the same id be handed
                // out twice.
                if (!this.AvailableScanId.Contains(scanId))
                {
                    this.AvailableScanId.Add(scanId);
                }
            }
        }

        #endregion
        #region Protected : 

        /// <summary>
        /// Dispose the object.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // After disposal DeviceId reports InvalidDeviceId because the descriptor is gone.
                this.EquipmentDescriptor = null;

                Tracer.Write(TraceCategory.Info, TraceEventType.Stop, "Service disposed");
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Available ScanId.
        /// </summary>
        protected List<int> AvailableScanId { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Bind equipment.
        /// </summary>
        private bool Connect(ModuleType moduleType)
        {
            // Opens the scanner with the requested module type and the descriptor's connection
            // type, address and ports, and returns the API's success flag.
            return GarterioApi.Instance.ConnectScanner(this.EquipmentDescriptor.DeviceId, moduleType, this.EquipmentDescriptor.ConnectionType,
                                                       this.EquipmentDescriptor.IPAddress, this.EquipmentDescriptor.RemotePort, this.EquipmentDescriptor.LocalPort);
        }

        /// <summary>
        /// OnApiResponse.
        /// </summary>
        /// <param name="response">The response received from the API.</param>        
        private void OnApiResponse(GarterioApiResponseFrame response)
        {
            if (this.responseReceived != null)
            {
                // Responses that are null, arrive while the requests table is null, or carry a
                // scan id with no recorded request are dropped silently.
                if (response != null && this.requests != null)
                {
                    GarterioApiRequestFrame request = null;
                    if (this.requests.TryGetValue(response.CommonProperties.ScanId, out request))
                    {
                        this.responseReceived(this, new FrameEventArgs(response));
                    }
                }
            }
        }

        #endregion
        #region Private : 

        /// <summary>
        /// Garterio equipment descriptor.
        /// </summary>
        private GarterioDescriptor EquipmentDescriptor { get; set; }

        #endregion
    }
}
