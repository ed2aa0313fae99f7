/*
 * Implements IPositionDataLink without any wrapper or device calls. Activate always succeeds and
 * only sets the Activated flag, and Deactivate only clears it. DeviceInformation throws
 * NotSupportedException. Subscriptions to PositionReceived are stored with the same lock-free
 * compare-and-swap loop that the real link uses.
 */
using System;
using System.Threading;
using NORRIRA;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    internal class PositionDataLinkSimulator : NORRIRA.Core.IDisposableImpl, IPositionDataLink
    {
        #region Fields

        /// <summary>
        /// Invocation list behind PositionReceived; it changes only through the accessors.
        /// </summary>
        private EventHandler<FrameEventArgs> positionReceived;
        private bool activated;

        #endregion

        #region Events

        public event EventHandler<FrameEventArgs> PositionReceived
        {
            add
            {
                // Retries the combine until no other thread has replaced the list between the read
                // and the swap.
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

        #region Properties

        /// <summary>
        /// Gets or sets activated value.
        /// </summary>
        public bool Activated
        {
            get { return activated; }
            // Unlike the real link, the setter is public, so callers can set the state without
            // going through Activate or Deactivate.
            set { activated = value; }
        }

        /// <summary>
        /// Gets device information.
        /// </summary>
        public Frame DeviceInformation
        {
            // Readers must expect NotSupportedException, because this class holds no device
            // information.
            get { throw new NotSupportedException(); }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Activates position data link.
        /// </summary>
        /// <returns>Returns <c>true</c> if activation succeeded, <c>false</c> otherwise.</returns>
        public bool Activate()
        {
            // Never fails and has no effect beyond setting the flag.
            Activated = true;
            return Activated;
        }

        /// <summary>
        /// Deactivates position data link.
        /// </summary>
        public void Deactivate()
        {
            Activated = false;
        }

        #endregion

        #region Protected method

        /// <summary>
        /// Nothing to release: this class owns no timer, stream or API callback.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion
    }
}
