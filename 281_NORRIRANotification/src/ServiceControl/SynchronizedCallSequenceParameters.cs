namespace NORRIRA.Notification.ServiceControl
{
    using System;
    using NORRIRA.DataModel;

    /// <summary>
    /// Represents the parameters used to run a synchronized call sequence.
    /// </summary>
    [Serializable]
    public class SynchronizedCallSequenceParameters
    {
        private int mtCalls;

        private int moCalls;

        private int interval;

        private int duration;

        private int numberOfLoops;

        private Label serviceProviderLabel;

        /// <summary>
        /// Gets or sets the number of mobile terminated calls.
        /// </summary>
        public int MTCalls
        {
            get
            {
                return this.mtCalls;
            }

            set
            {
                this.mtCalls = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of mobile originated calls.
        /// </summary>
        public int MOCalls
        {
            get
            {
                return this.moCalls;
            }

            set
            {
                this.moCalls = value;
            }
        }

        /// <summary>
        /// Gets or sets the interval between calls.
        /// </summary>
        public int Interval
        {
            get
            {
                return this.interval;
            }

            set
            {
                this.interval = value;
            }
        }

        /// <summary>
        /// Gets or sets the duration of a call.
        /// </summary>
        public int Duration
        {
            get
            {
                return this.duration;
            }

            set
            {
                this.duration = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of loops of the sequence.
        /// </summary>
        public int NumberOfLoops
        {
            get
            {
                return this.numberOfLoops;
            }

            set
            {
                this.numberOfLoops = value;
            }
        }

        /// <summary>
        /// Gets or sets the label of the service provider running the sequence.
        /// </summary>
        public Label ServiceProviderLabel
        {
            get
            {
                return this.serviceProviderLabel;
            }

            set
            {
                this.serviceProviderLabel = value;
            }
        }
    }
}
