/*
 * Base for position providers that estimate a pixel position between recorded pinpoints by
 * straight-line interpolation over time. Subclasses append timestamped pinpoints through
 * AddPosition and announce them with RaisePositionsUpdated. They define activity through
 * OnGetActiveState and decide through OnReset whether Reset clears the list. Callers are expected
 * to check CanPosition before GetPositionForTime, which throws when no consecutive pair of
 * pinpoints encloses the time. pinpointsLock serialises every access to the pinpoint list.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Core;
    using NORRIRA.DataModel;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK here.")]
    public abstract class PinpointPositionProviderBase : IDisposableImpl, IPinpointPositionProvider
    {
        private readonly object pinpointsLock = new object();

        /// <summary>
        /// Kept in insertion order; AddPosition does not sort, and CanPosition treats the first and
        /// last entries as the range limits.
        /// </summary>
        private readonly List<TimestampedPixelPosition> pinpoints = new List<TimestampedPixelPosition>();

        protected abstract bool OnGetActiveState();

        public bool CanPosition(UtcTime utcTime)
        {
            var canPosition = false;

            lock (this.pinpointsLock)
            {
                // At least two pinpoints are needed, and the time must lie within the first and
                // last timestamps inclusive. With pinpoints at 2 s and 9 s, the times 2 s, 5 s and
                // 9 s are accepted, but 9.5 s is not.
                if (this.pinpoints.Count > 1)
                {
                    var previous = this.pinpoints.FirstOrDefault();
                    var next = this.pinpoints.LastOrDefault();

                    canPosition = next != null
                                  && previous != null
                                  && (utcTime.Time <= next.UtcTime.Time && utcTime.Time >= previous.UtcTime.Time);
                }
            }

            return canPosition;
        }

        public PixelPosition GetPositionForTime(UtcTime utcTime)
        {
            TimestampedPixelPosition previous = null;
            TimestampedPixelPosition next = null;

            lock (this.pinpointsLock)
            {
                var pinpointsEnumerator = this.pinpoints.GetEnumerator();

                TimestampedPixelPosition lastTimestampedPosition = null;
                // Walks consecutive pairs and stops at the first pair whose timestamps enclose the
                // query, inclusive at both ends; a null entry ends the walk early.
                while (pinpointsEnumerator.MoveNext() && pinpointsEnumerator.Current != null)
                {
                    if (lastTimestampedPosition != null &&
                        lastTimestampedPosition.UtcTime.Time <= utcTime.Time
                        && utcTime.Time <= pinpointsEnumerator.Current.UtcTime.Time)
                    {
                        previous = lastTimestampedPosition;
                        next = pinpointsEnumerator.Current;
                        break;
                    }

                    lastTimestampedPosition = pinpointsEnumerator.Current;
                }
            }

            if (previous == null || next == null)
            {
                // Thrown when the time lies outside every consecutive pair, including when fewer
                // than two pinpoints exist.
                throw new ArgumentException(
                    "Out of Bounds time specified, failed to use CanPosition?",
                    "utcTime");
            }

            return CalculatePosition(previous, next, utcTime);
        }

        /// <summary>
        /// Starts with an empty handler, so the event has a subscriber even when nobody has
        /// attached one.
        /// </summary>
        public event EventHandler PositionsUpdated = (sender, args) => { };

        protected static PixelPosition CalculatePosition(TimestampedPixelPosition previous, TimestampedPixelPosition next, UtcTime utcTime)
        {
            // Interpolates by elapsed fraction. With previous at (0,0) at 0 s, next at (100,50) at
            // 4 s and a query at 1 s, the fraction is 0.25 and the result is (25,12.5).
            var totalTime = next.UtcTime.Time - previous.UtcTime.Time;
            var total = totalTime.TotalMilliseconds;
            var amount = (utcTime.Time - previous.UtcTime.Time).TotalMilliseconds;

            var percentTraveled = amount / total;

            var direction = new Vector(
                next.PixelPosition.X - previous.PixelPosition.X,
                next.PixelPosition.Y - previous.PixelPosition.Y);

            var nextPosition = new PixelPosition(
                previous.PixelPosition.X + (direction.X * percentTraveled),
                previous.PixelPosition.Y + (direction.Y * percentTraveled));

            return nextPosition;
        }

        public bool Active
        {
            get
            {
                return this.OnGetActiveState();
            }
        }

        public void Reset()
        {
            // Subclasses can keep the pinpoints by returning false from OnReset; the base
            // implementation always allows clearing.
            if (this.OnReset())
            {
                lock (this.pinpointsLock)
                {
                    this.pinpoints.Clear();
                }
            }
        }

        protected void AddPosition(TimestampedPixelPosition position)
        {
            lock (this.pinpointsLock)
            {
                this.pinpoints.Add(position);
            }
        }

        protected void RaisePositionsUpdated()
        {
            // The delegate is copied before the null check, so an unsubscribe on another thread
            // cannot null it between the check and the call.
            var handler = this.PositionsUpdated;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        protected virtual bool OnReset()
        {
            return true;
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
