/*
 * Represents a data rate built either from a size over a duration or from a number with a unit.
 * Ordering and equality both go through CompareTo, which handles identical references and null
 * before handing off to the inherited OnCompareTo.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable]
    [NORRIRA.Core.Serialization.Surrogate(typeof(ThroughputSurrogate))]
    public sealed class Throughput : DataRate, ICloneable<Throughput>, IEquatable<Throughput>, IComparable<Throughput>
    {
        private static readonly Throughput InvalidThroughputObject;

        public bool Equals(Throughput other)
        {
            // Equal means the comparison gives 0, so Equals(null) is false because CompareTo ranks
            // null below this instance.
            return CompareTo(other) == 0;
        }

        public int CompareTo(Throughput other)
        {
            if (ReferenceEquals(this, other))
                return 0;

            if (other == null)
                return 1;

            return OnCompareTo(other);
        }

        public Throughput Clone()
        {
            // Rebuilds the copy from the rate read in bits per second.
            return new Throughput(BitPerSecond, Unit.BitPerSecond);
        }

        public Throughput(FileSize fileSize, Duration duration)
            : base(fileSize, duration)
        {
        }

        public Throughput(double value, Unit unit)
            : base(value, unit)
        {
        }

        public static Throughput MinValue
        {
            get { return new Throughput(0, Unit.BitPerSecond); }
        }

        /// <summary>
        /// MinValue and MaxValue create a new instance on each read, unlike InvalidValue.
        /// </summary>
        public static Throughput MaxValue
        {
            get { return new Throughput(350, Unit.MegaBitPerSecond); }
        }

        public static Throughput InvalidValue
        {
            get { return InvalidThroughputObject; }
        }

        private Throughput()
        { }

        static Throughput()
        {
            // The one shared invalid instance comes from the parameterless constructor, so
            // InvalidValue returns the same object on every read.
            InvalidThroughputObject = new Throughput();
        }
    }
}
