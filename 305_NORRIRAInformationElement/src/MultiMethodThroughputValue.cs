namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event.Data;

    /// <summary>
    /// Represents throughput measurement values according to various measurement methodologies
    /// </summary>
    public sealed class MultiMethodThroughputValue : BusinessEntity<MultiMethodThroughputValue>
    {
        private readonly Throughput throughputMethodA;
        private readonly Throughput throughputMethodB;
        private readonly int sessionIdentity;
        private readonly bool isTimeBasedMeasurement;

        private const string ThroughputMethodAKey = "ThroughputMethodA";
        private const string ThroughputMethodBKey = "ThroughputMethodB";
        private const string SessionIdentityKey = "SessionIdentity";
        private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";

        /// <summary>
        /// Initializes a new instance of the MultiMethodThroughputValue class.
        /// </summary>
        /// <param name="throughputMethodA">The throughput of the first measurement method. Null is treated as an invalid value.</param>
        /// <param name="throughputMethodB">The throughput of the second measurement method. Null is treated as an invalid value.</param>
        /// <param name="sessionIdentity">Secondary identity of the session, may be set to 0.</param>
        /// <param name="isTimeBasedMeasurement">Indicates whether measurements
        /// were time based or not.</param>
        public MultiMethodThroughputValue(Throughput throughputMethodA, Throughput throughputMethodB, int sessionIdentity = 0, bool isTimeBasedMeasurement = false)
        {
            this.throughputMethodA = throughputMethodA ?? Throughput.InvalidValue;
            this.throughputMethodB = throughputMethodB ?? Throughput.InvalidValue;
            this.sessionIdentity = sessionIdentity;
            this.isTimeBasedMeasurement = isTimeBasedMeasurement;
        }

        /// <summary>
        /// Initializes a new instance of the MultiMethodThroughputValue class
        /// based on a complex event contract.
        /// </summary>
        /// <param name="contract">The complex event contract.</param>
        public MultiMethodThroughputValue(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            this.throughputMethodA = data.GetThroughput(ThroughputMethodAKey);
            this.throughputMethodB = data.GetThroughput(ThroughputMethodBKey);
            this.sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            this.isTimeBasedMeasurement = data.GetBoolean(IsTimeBasedMeasurementKey, false);
        }

        /// <summary>
        /// Converts this instance into a complex event contract.
        /// </summary>
        /// <value>The complex event contract based on this instance.</value>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();

                data.Add(ThroughputMethodAKey, this.ThroughputMethodA);
                data.Add(ThroughputMethodBKey, this.ThroughputMethodB);
                data.Add(SessionIdentityKey, this.SessionIdentity);
                data.Add(IsTimeBasedMeasurementKey, this.IsTimeBasedMeasurement);

                return data;
            }
        }

        /// <summary>
        /// Gets the session identity.
        /// </summary>
        /// <value>The session identity.</value>
        public int SessionIdentity
        {
            get { return this.sessionIdentity; }
        }


        /// <summary>
        /// The throughput of the first measurement method.
        /// </summary>
        /// <value>The throughput of the first measurement method.</value>
        public Throughput ThroughputMethodA
        {
            get { return this.throughputMethodA; }
        }

        /// <summary>
        /// The throughput of the second measurement method.
        /// </summary>
        /// <value>The throughput of the second measurement method.</value>
        public Throughput ThroughputMethodB
        {
            get { return this.throughputMethodB; }
        }

        /// <summary>
        /// Whether the measurements were time based or not
        /// </summary>
        /// <value>Whether the measurements were time based or not</value>
        public bool IsTimeBasedMeasurement
        {
            get { return this.isTimeBasedMeasurement; }
        }

        /// <summary>
        /// Returns the hash code of this instance.
        /// </summary>
        /// <remarks>Two instances with the same hash code are not necessarily the same.</remarks>
        /// <returns>The hash code of this instance.</returns>
        public override int GetHashCode()
        {
            return this.throughputMethodA.GetHashCode() ^ this.throughputMethodB.GetHashCode() ^ this.sessionIdentity.GetHashCode() ^ this.isTimeBasedMeasurement.GetHashCode();
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string containing the valid throughputs in bits per second, the session identity and whether the measurement was time based.</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            if (this.ThroughputMethodA.IsValid)
            {
                builder.Append("Measurement method A: ");
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}", this.ThroughputMethodA.ToDouble(Unit.BitsPerSecond), Unit.BitsPerSecond.Name()));
            }

            if (this.ThroughputMethodB.IsValid)
            {
                builder.Append("Measurement method B: ");
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}", this.ThroughputMethodB.ToDouble(Unit.BitsPerSecond), Unit.BitsPerSecond.Name()));
            }

            builder.Append("Session identity: ");
            builder.AppendLine(this.SessionIdentity.ToString(CultureInfo.InvariantCulture));

            builder.Append("Time based measurement: ");
            builder.AppendLine(string.Format(CultureInfo.InvariantCulture, this.IsTimeBasedMeasurement ? "true" : "false"));

            return builder.ToString();
        }

        /// <summary>
        /// Compares this business entity to another business entity of the same type.
        /// </summary>
        /// <remarks>
        /// Two business entities being equal according to this method does not imply that they are equal in terms of object equality.
        /// </remarks>
        /// <param name="other">The business entity to compare itself with. Must not be null.</param>
        /// <returns>0 if this business entity has the same time as the other business entity. Less than 0 if this business entity has a time before the other business entity. Greater than 0 if this business entity has a time after the other business entity.</returns>
        protected override int OnCompareTo(MultiMethodThroughputValue other)
        {
            return ChainedCompareTo(
                () => this.throughputMethodA.CompareTo(other.throughputMethodA),
                () => this.throughputMethodB.CompareTo(other.throughputMethodB),
                () => this.sessionIdentity.CompareTo(other.sessionIdentity),
                () => this.isTimeBasedMeasurement.CompareTo(other.isTimeBasedMeasurement));
        }
    }
}
