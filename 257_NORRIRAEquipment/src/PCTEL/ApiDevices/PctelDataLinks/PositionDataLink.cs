/*
 * Ties the GPS position feed of one device, reached through the shared PctelApiWrapper instance,
 * to the PositionReceived event. Activate registers OnPositionResponse as the device's position
 * callback and then starts GPS. The link counts as activated only when ExtendsApiStatus.IsError
 * does not flag the status that StartGps returns. Each callback frame that is not null is passed
 * on to subscribers, with this link as sender. Deactivate stops GPS before removing the callback,
 * and DeviceInformation asks the wrapper afresh on every read.
 */
using System;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.PctelApi;
using NORRIRA.Equipment.Frames.LANSARO;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    internal class PositionDataLink : NORRIRA.Core.IDisposableImpl, IPositionDataLink
    {
        #region Fields

        /// <summary>
        /// Invocation list behind PositionReceived; it is null while nobody is subscribed and is
        /// only ever replaced whole by the accessors below.
        /// </summary>
        private EventHandler<FrameEventArgs> positionReceived;
        private bool activated;
        private int deviceId;

        #endregion

        #region Events

        public event EventHandler<FrameEventArgs> PositionReceived
        {
            add
            {
                // Lock-free add: the combined list is built from a snapshot and stored only if the
                // field still holds that snapshot. If another thread changed the field meanwhile,
                // CompareExchange returns the newer list and the loop retries with it.
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = positionReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Combine(prev, value);
                    current = Interlocked.CompareExchange(ref positionReceived, next, prev);
                }
                while (current != prev);
            }
            remove
            {
                // Same retry loop for removal; Delegate.Remove returns the list unchanged when the
                // handler is absent, and null when the last handler goes.
                EventHandler<FrameEventArgs> prev;
                EventHandler<FrameEventArgs> current = positionReceived;
                do
                {
                    prev = current;
                    EventHandler<FrameEventArgs> next = (EventHandler<FrameEventArgs>)Delegate.Remove(prev, value);
                    current = Interlocked.CompareExchange(ref positionReceived, next, prev);
                }
                while (current != prev);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes instance of <see cref="PositionDataLink"/>.
        /// </summary>
        /// <param name="deviceId">Device identifier.</param>
        internal PositionDataLink(int deviceId)
        {
            // Fixed for the life of the link; every wrapper call is addressed with it.
            DeviceId = deviceId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets device identifier.
        /// </summary>
        private int DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Activates position data link.
        /// </summary>
        /// <returns>Returns <c>true</c> if activation succeeded, <c>false</c> otherwise.</returns>
        public bool Activate()
        {
            // A second Activate on an active link returns true without calling the wrapper again.
            if (!Activated)
            {
                // The callback is registered before GPS starts, so positions sent right after
                // StartGps already have a handler.
                PctelApiWrapper.Instance.SetPositionCallback(DeviceId, OnPositionResponse);
                // On an error status Activated stays false, so the next Activate registers the
                // callback and calls StartGps again.
                Activated = !ExtendsApiStatus.IsError(PctelApiWrapper.Instance.StartGps(DeviceId));
            }
            return Activated;
        }

        /// <summary>
        /// Deactivates position data link.
        /// </summary>
        public void Deactivate()
        {
            if (Activated)
            {
                // GPS is stopped first and the callback removed after, the reverse of the order
                // used by Activate.
                PctelApiWrapper.Instance.StopGps(DeviceId);
                PctelApiWrapper.Instance.RemovePositionCallback(DeviceId);
            }
            Activated = false;
        }

        /// <summary>
        /// Indicates whether position data link is activated or not.
        /// </summary>
        public bool Activated
        {
            get { return activated; }
            protected set { activated = value; }
        }

        /// <summary>
        /// Gets device information.
        /// </summary>
        public Frame DeviceInformation
        {
            // Not cached: each read calls GetDeviceInfo for this device.
            get { return NORRIRA.Equipment.PctelApi.PctelApiWrapper.Instance.GetDeviceInfo(DeviceId); }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only an explicit dispose traces a Technology warning, with its message resolved
                // from the catalog; no wrapper call is made here.
                Tracer.Write(TraceCategory.Technology, TraceEventType.Warning,
                    Catalog.Resolve(PctelConstants.FRAME_FACTORY_ERROR_OLD_FACTORY_SET_FRAME_PROPERTIES), new object[0]);
            }
        }

        /// <summary>
        /// Handles position response.
        /// </summary>
        /// <param name="response">Position response object.</param>
        private void OnPositionResponse(LansaroApiObjectFrame response)
        {
            // Null responses are dropped, and so are responses that arrive while no handler is
            // subscribed.
            if (response != null && positionReceived != null)
            {
                positionReceived(this, new FrameEventArgs(response));
            }
        }

        #endregion
    }
}
