namespace NORRIRA.Services
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class for completed network bandwidth transfers.
    /// </summary>
    /// <remarks>
    /// This class includes specific fields relevant for the
    /// network bandwidth tests.
    /// </remarks>
    [Serializable]
    public sealed class NetworkBandwidthTransfer : Transfer
    {
        /// <summary>
        /// Initializes a new instance of the NetworkBandwidthTransfer class.
        /// </summary>
        /// <param name="payload">Size of the data transfer.</param>
        /// <param name="time">Time taken by the transfer.</param>
        /// <param name="throughput">Average throughput.</param>
        /// <param name="jitter">Jitter.</param>
        /// <param name="packetLoss">Packet Loss.</param>
        internal NetworkBandwidthTransfer(FileSize payload, TimeSpan time, Throughput throughput, double jitter, double packetLoss) :
            base(payload, time, throughput)
        {
            Jitter = jitter;
            PacketLoss = packetLoss;
        }

        /// <summary>
        /// Initializes a new instance of the NetworkBandwidthTransfer class.
        /// </summary>
        /// <param name="payload">Size of the data transfer.</param>
        /// <param name="time">Time taken by the transfer.</param>
        [CLSCompliant(false)]
        public NetworkBandwidthTransfer(FileSize payload, TimeSpan time, double jitter, double packetLoss) :
            base(payload, time)
        {
            Jitter = jitter;
            PacketLoss = packetLoss;
        }

        /// <summary>
        /// Zero - used when no results are avaialbe.
        /// </summary>
        public static new NetworkBandwidthTransfer Zero
        {
            get { return new NetworkBandwidthTransfer(FileSize.MinValue, TimeSpan.Zero, 0, 0); }
        }

        private double jitter;

        /// <summary>
        /// Jitter.
        /// </summary>
        public double Jitter
        {
            get { return jitter; }
            private set { jitter = value; }
        }

        private double packetLoss;

        /// <summary>
        /// Packet loss.
        /// </summary>
        public double PacketLoss
        {
            get { return packetLoss; }
            private set { packetLoss = value; }
        }

        /// <summary>
        /// The value of the current instance.
        /// </summary>
        /// <returns>The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Jitter.GetHashCode() ^ PacketLoss.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer 
        /// that indicates whether the current instance precedes, follows, or occurs in the same position 
        /// in the sort order as the other instance.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected override int OnCompareTo(Transfer other)
        {
            NetworkBandwidthTransfer otherTransfer = other as NetworkBandwidthTransfer;

            if (otherTransfer == null)
            {
                return 1;
            }

            int returnValue = base.OnCompareTo(otherTransfer);

            if (returnValue == 0)
            {
                returnValue = Jitter.CompareTo(otherTransfer.Jitter);
            }

            if (returnValue == 0)
            {
                returnValue = PacketLoss.CompareTo(otherTransfer.PacketLoss);
            }

            return returnValue;
        }
    }
}
