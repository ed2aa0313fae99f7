namespace NORRIRA.Equipment.Data
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// Data Session Result helper class used for any of the data equipments
    /// </summary>
    [Serializable]
    public class DataSessionResultHelper
    {
        /// <summary>
        /// Holds the start time of the session
        /// </summary>
        DateTime startTime;

        /// <summary>
        /// Holds the payload data counter
        /// </summary>
        uint dataCounter;

        /// <summary>
        /// Holds the throughput instance
        /// </summary>
        NORRIRA.Business.Throughput throughput;

        /// <summary>
        /// Holds the last percentage transferred
        /// </summary>
        int lastPercentage;

        /// <summary>
        /// Initializes a new instance of the DataSessionResultHelper class
        /// </summary>
        public DataSessionResultHelper()
        {
            this.startTime = DateTime.Now;
            this.PayloadDataCounter = 0;
            this.LastPercentage = 0;
        }

        /// <summary>
        /// Resets the data session result helper class
        /// </summary>
        public void Reset()
        {
            this.PayloadDataCounter = 0;
            this.LastPercentage = 0;
            this.startTime = DateTime.Now;
        }

        /// <summary>
        /// Gets the transfer time of the test
        /// </summary>
        public TimeSpan Transfertime
        {
            get { return DateTime.Now - this.startTime; }
        }

        /// <summary>
        /// Gets or sets the payload data counter
        /// </summary>
        [CLSCompliant(false)]
        public uint PayloadDataCounter
        {
            get { return this.dataCounter; }
            set { this.dataCounter = value; }
        }

        /// <summary>
        /// Gets the Payload FileSize instance
        /// </summary>
        public FileSize Payload
        {
            get { return new FileSize(this.PayloadDataCounter, Unit.TotalKiloByte); }
        }

        /// <summary>
        /// Gets or sets the throughput instance.
        /// </summary>
        public NORRIRA.Business.Throughput Throughput
        {
            get { return this.throughput; }
            set { this.throughput = value; }
        }

        /// <summary>
        /// Gets or sets the last sent percentage
        /// </summary>
        internal int LastPercentage
        {
            get { return this.lastPercentage; }
            set { this.lastPercentage = value; }
        }
    }
}
