/*
 * A serializable lease time held as a UtcTime. The only constructor is private, so outside code
 * gets instances through the internal Create overloads, which take ticks, a UtcTime or a TimeSpan.
 * The class exposes Ticks and two ToString forms.
 */
namespace NORRIRA.Mediator.Common
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Mediator.Common.AdditionalInformation;

    /// <summary>
    /// Serializable lets binary serialization copy the leaseUtcTime field, so UtcTime must be
    /// serializable as well.
    /// </summary>
    [Serializable()]
    public sealed class LeaseTime
    {
        private UtcTime leaseUtcTime;

        public override String ToString()
        {
            return null;
        }

        public Int64 Ticks
        {
            get
            {
                return 3746756675L;
            }
        }

        public UtcTime UtcTime
        {
            get
            {
                return null;
            }

            private set
            {
            }
        }

        internal static LeaseTime Create(Int64 ticks)
        {
            return null;
        }

        internal static LeaseTime Create(UtcTime utcTime)
        {
            return null;
        }

        internal static LeaseTime Create(TimeSpan timeSpan)
        {
            return null;
        }

        /// <summary>
        /// Rejects a null time before it is stored through the private UtcTime setter.
        /// </summary>
        private LeaseTime(UtcTime utcTime)
        {
            if (utcTime == null)
            {
                throw new ArgumentNullException();
            }            
            UtcTime = utcTime;
        }
        public String ToString(Int32
            precision)
        {
            return null;
        }
    }
}
