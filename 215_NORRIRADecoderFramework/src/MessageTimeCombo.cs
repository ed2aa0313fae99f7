using System;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// A pair of a UTC time and a possible device time.
    /// Note that device time originates and measures times elapsed
    /// since the previous midnight.
    /// </summary>
    public sealed class MessageTimeCombo
    {
        internal const int OneDayInMilliseconds = 86400000;
        private readonly UtcTime utcTime;
        private readonly double? deviceTime;

        /// <summary>
        /// Determines if the message contains
        /// a decent device time.
        /// </summary>
        public bool ContainsDeviceTime { get { return deviceTime.HasValue; } }

        /// <summary>
        /// The UTC time.
        /// </summary>
        public UtcTime UtcTime { get { return utcTime; } }

        /// <summary>
        /// The device time in milliseconds since midnight, if any.
        /// </summary>
        public double? DeviceTime { get { return deviceTime; } }

        /// <summary>
        /// Measures the time delta between this and another one.
        /// It accepts a midnight cross, that is, when another one
        /// has to occur befor this one. It also assumes the shortest
        /// direction.
        /// It will prefer the device time over the UTC when possible.
        /// </summary>
        public TimeSpan Delta(MessageTimeCombo other)
        {
            // any device time?
            if (deviceTime.HasValue && other.deviceTime.HasValue)
            {
                // measure both directions around midnight and take the shorter one
                double d1 = (other.deviceTime.Value - deviceTime.Value + OneDayInMilliseconds) % OneDayInMilliseconds;
                double d2 = (deviceTime.Value - other.deviceTime.Value + OneDayInMilliseconds) % OneDayInMilliseconds;
                return new TimeSpan((long)(Math.Min(d1, d2) * TimeSpan.TicksPerMillisecond));
            }

            // otherwise use utc
            return utcTime.Subtract(other.utcTime).Duration();
        }

        /// <summary>
        /// Measures the time delta between this and another one.
        /// It accepts a midnight cross, that is, when another one
        /// has to occur befor this one. It  assumes the shortest
        /// direction. It will return a positive value if this value
        /// occurs after the other, and a negative one if it occurs before.
        /// It will prefer the device time over the UTC when possible.
        /// </summary>
        public double DeltaSigned(MessageTimeCombo other)
        {
            if (deviceTime.HasValue && other.deviceTime.HasValue)
            {
                double d;
                if ((double) deviceTime.Value - other.deviceTime.Value > OneDayInMilliseconds * 0.5)
                    d = (double)deviceTime.Value - (other.deviceTime.Value + OneDayInMilliseconds);
                else if ((double)deviceTime.Value - other.deviceTime.Value < OneDayInMilliseconds * -0.5)
                    d = (double) deviceTime.Value + OneDayInMilliseconds - other.deviceTime.Value;
                else
                    d = (double)deviceTime.Value - other.deviceTime.Value;

                return d;
            }
            if (UtcTime.CompareTo(other.utcTime) >= 0)
            {
                // make it positive
                return utcTime.Subtract(other.utcTime).Duration().TotalMilliseconds;
            }
            return - utcTime.Subtract(other.utcTime).Duration().TotalMilliseconds;
        }

        /// <summary>
        /// Creates a combo of an UTC time and a device time.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="deviceTime">The device time, if any.</param>
        internal MessageTimeCombo(UtcTime utcTime, double? deviceTime)
        {
            if (utcTime == null)
                throw new ArgumentNullException("utcTime");
            this.utcTime = utcTime;
            this.deviceTime = deviceTime;
        }
    }
}
