namespace NORRIRA.Services
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Services.Properties;

    /// <summary>
    /// Base class for completed data tranfers.
    /// </summary>
    /// <remarks>
    /// The base class supports generic completed tranfers that do not contain 
    /// specific transport information, such as TCP stats.
    /// </remarks>
    [Serializable]
    public partial class Transfer : BusinessEntity<Transfer>
    {
        internal const string PayloadLabel = "Payload";
        internal const string TimeLabel = "TransferTime";
        internal const string ThroughputLabel = "Throughput";

        /// <summary>
        /// Zero - used when no results are avaialbe.
        /// </summary>
        public static Transfer Zero
        {
            get { return new Transfer(FileSize.MinValue, TimeSpan.Zero); }
        }

        private FileSize payload;

        /// <summary>
        /// Initializes a new instance of the Transfer class.
        /// </summary>
        /// <param name="payload">Size of the data transfer in Bytes.</param>
        /// <param name="time">Time taken by the transfer.</param>
        /// <param name="throughput">Average throughput.</param>
        /// <summary>
        /// Initializes a new instance of the Transfer class, its throughput the payload over the time.
        /// </summary>
        public Transfer(FileSize payload, TimeSpan time)
            : this(payload, time, new Throughput(payload, new Duration(time)))
        {
        }

        internal Transfer(FileSize payload, TimeSpan time, Throughput throughput)
        {
            if (payload == null)
            {
                throw new ArgumentNullException(Resources.ArgumentString_Payload);
            }
            else if (throughput == null)
            {
                throw new ArgumentNullException(Resources.ArgumentString_Throughput);
            }

            Payload = payload;
            Time = time;
            Throughput = throughput;
        }

        /// <summary>
        /// Payload.
        /// </summary>
        public FileSize Payload
        {
            get
            {
                return this.payload;
            }

            private set
            {
                this.payload = value;
            }
        }

        private TimeSpan time;

        /// <summary>
        /// Time taken by the transfer.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                return this.time;
            }

            private set
            {
                this.time = value;
            }
        }

        private Throughput throughput;

        /// <summary>
        /// Average throughput. 
        /// </summary>
        public Throughput Throughput
        {
            get
            {
                return this.throughput;
            }

            private set
            {
                this.throughput = value;
            }
        }

        /// <summary>
        /// The value of the current instance.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return Payload.GetHashCode() ^ Time.GetHashCode() ^ Throughput.GetHashCode();
        }

        /// <summary>
        /// Comparison result.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected override int OnCompareTo(Transfer other)
        {
            if (other == null)
            {
                return 1;
            }

            int returnValue = Payload.CompareTo(other.Payload);

            if (returnValue == 0)
            {
                returnValue = Time.CompareTo(other.Time);
            }

            if (returnValue == 0)
            {
                returnValue = Throughput.CompareTo(other.Throughput);
            }

            return returnValue;
        }
    }
}
