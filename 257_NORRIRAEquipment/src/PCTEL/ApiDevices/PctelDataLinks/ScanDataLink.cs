/*
 * Connects one PCTEL device, identified by its device ID, to the shared PctelApiWrapper singleton
 * so scans can be run and stopped on it. Activate registers OnApiResponse as the device's scan
 * callback and creates a table of submitted requests keyed by scan ID. RunScan records each
 * request in that table before handing it to the API, so that OnApiResponse can copy protocol,
 * band and scan type from the request onto each incoming response before raising ResponseReceived.
 * Each run, stop and deactivation re-reads the device's remaining slots into
 * MeasurementPointsManager, and RunScan and StopScan return ApiReturnCode_NotStarted without
 * touching the API while inactive.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.PctelApi;
using NORRIRA.Equipment.PCTEL.Utility;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    using Request = Frames.PCTEL.Request.PctelApiRequestFrame;
    using Response = Frames.PCTEL.Response.PctelApiResponseFrame;

    internal class ScanDataLink : IDisposableImpl, IScanDataLink
    {
        #region Members

        public event EventHandler<FrameEventArgs> ResponseReceived;
        public event EventHandler<FrameEventArgs> RequestReceived;
        /// <summary>
        /// Holds the latest request submitted for each scan ID; it exists only between Activate and
        /// Deactivate and is null otherwise, which OnApiResponse checks before any lookup.
        /// </summary>
        Dictionary<int, Request> m_requests;
        private bool activated;
        MeasurementPointsManager measurementPointsManager;
        private int deviceId;

        #endregion

        #region IScanProvider Member

        /// <summary>
        /// Repeated calls keep the existing request table and callback; the method always ends with
        /// Activated true and returns true.
        /// </summary>
        public bool Activate()
        {
            if (!Activated)
            {
                m_requests = new Dictionary<int, Request>();
                PctelApiWrapper.Instance.SetScanCallback(DeviceId, OnApiResponse);
            }
            Activated = true;
            return Activated;
        }

        public void Deactivate()
        {
            if (Activated)
            {
                // Scans are stopped before the slot count is read so the count includes the freed
                // slots, and the callback is removed before the table is nulled.
                PctelApiWrapper.Instance.StopAllScans(DeviceId);
                MeasurementPointsManager.ActualPointsLeft = (int)PctelApiWrapper.Instance.RemainingSlots(DeviceId);
                PctelApiWrapper.Instance.RemoveScanCallback(DeviceId);
                m_requests.Clear();
                m_requests = null;
            }
            Activated = false;
        }

        public bool Activated
        {
            get
            {
                return activated;
            }
            protected set
            {
                activated = value;
            }
        }

        /// <summary>
        /// Queried from the API on every read rather than cached.
        /// </summary>
        public Frame DeviceInformation
        {
            get
            {
                return PctelApiWrapper.Instance.GetDeviceInfo(DeviceId);
            }
        }

        public MeasurementPointsManager MeasurementPointsManager
        {
            get
            {
                return measurementPointsManager;
            }
            private set
            {
                measurementPointsManager = value;
            }
        }

        /// <summary>
        /// RequestReceived fires before the API call, so listeners see the request even when the
        /// API then rejects it.
        /// </summary>
        public ApiStatus RunScan(Request request)
        {
            ApiStatus apiStatus = ApiStatus.ApiReturnCode_NotStarted;
            if (Activated)
            {
                if (null != request)
                {
                    if (RequestReceived != null)
                    {
                        RequestReceived(this, new FrameEventArgs(request));
                    }
                    // Stored before the API call so a callback for this scan can find its request;
                    // submitting a reused scan ID replaces the earlier request.
                    m_requests[request.CommonProperties.ScanId] = request;
                    apiStatus = PctelApiWrapper.Instance.RunScan(request);

                    // Refreshed whatever status the run returned.
                    MeasurementPointsManager.ActualPointsLeft = (int)PctelApiWrapper.Instance.RemainingSlots(DeviceId);
                }
            }
            return apiStatus;
        }

        public ApiStatus StopScan(int scanId)
        {
            ApiStatus apiStatus = ApiStatus.ApiReturnCode_NotStarted;
            if (Activated)
            {
                apiStatus = PctelApiWrapper.Instance.StopScan(DeviceId, scanId);
                MeasurementPointsManager.ActualPointsLeft = (int)PctelApiWrapper.Instance.RemainingSlots(DeviceId);

                // The stop result is reported as a locally built StopScanFrame carrying the API
                // status, raised whether or not the stop succeeded.
                if (ResponseReceived != null)
                {
                    var response = new StopScanFrame(DeviceId, scanId, apiStatus);
                    ResponseReceived(this, new FrameEventArgs(response));
                }
            }
            return apiStatus;
        }
        #endregion
        #region ct'or / d'tor
        internal ScanDataLink(int deviceId)
        {
            DeviceId = deviceId;

            // Make sure no scans are active (prevent scan ID conflicts)
            PctelApiWrapper.Instance.StopAllScans(DeviceId);

            // Read after stopping all scans, so the manager starts from the count with no scans
            // active on the device.
            var remainingSlots = (int)PctelApiWrapper.Instance.RemainingSlots(DeviceId);
            MeasurementPointsManager = new MeasurementPointsManager(remainingSlots);
        }

        /// <summary>
        /// Only traces the disposal; it releases no API registration itself.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Disposing ScanDataLink.");
            }
        }
        #endregion
        #region Private Helpers

        void OnApiResponse(Response response)
        {
            // Responses are dropped when nobody listens or when the link is inactive and the table
            // is null.
            if (null != response && ResponseReceived != null && null != m_requests)
            {
                var request = m_requests[response.CommonProperties.ScanId];
                if (null != request)
                {
                    // Protocol and band codes are always overwritten from the request, while scan
                    // type is taken from the request only when the response reports Unknown.
                    response.CommonProperties.ProtocolCode = request.CommonProperties.ProtocolCode;
                    response.CommonProperties.BandCode = request.CommonProperties.BandCode;
                    if (response.CommonProperties.ScanType == ScanType.Unknown)
                    {
                        response.CommonProperties.ScanType = request.CommonProperties.ScanType;
                    }
                    if (response.CommonProperties.ScanType == ScanType.ColorCode)
                    {
                        var response1 = (NORRIRA.Equipment.Frames.PCTEL.Response.ColorCodeResponseFrame)response;
                        if (response1 != null)
                        {
                            // Pushes the request's band code into every data block of a color-code
                            // response, converted to uint.
                            foreach (var db in response1.DataBlocks)
                            {
                                db.BandCode = (uint)response.CommonProperties.BandCode;
                            }
                        }
                    }
                    ResponseReceived(this, new FrameEventArgs(response));
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set once in the constructor and used for every API call on this link.
        /// </summary>
        private int DeviceId
        {
            get
            {
                return deviceId;
            }
            set
            {
                deviceId = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Carries the frame for both events: request frames for RequestReceived and response frames
    /// for ResponseReceived.
    /// </summary>
    internal class FrameEventArgs : EventArgs
    {
        private Frame frame;

        internal FrameEventArgs(Frame frame)
        {
            Frame = frame;
        }
        internal Frame Frame
        {
            get { return frame; }
            set { frame = value; }
        }
    }
}
