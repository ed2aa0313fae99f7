namespace NORRIRA.Services
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Summarizes the result of a particular udp execution with key statistics formatted for presentation.
    /// </summary>
    [Serializable]
    public class UdpExecutionSummary : ServiceExecutionSummary
    {
        #region Constants

        /// <summary>
        /// The display label for the <see cref="ThroughputReceive"/> property.
        /// </summary>
        private const string ThroughputReceiveLabel = "Throughput receive";

        /// <summary>
        /// The display label for the <see cref="ThroughputSend"/> property.
        /// </summary>
        private const string ThroughputSendLabel = "Throughput send";

        /// <summary>
        /// The display label for the <see cref="TransferTimeSend"/> property.
        /// </summary>
        private const string TransferTimeSendLabel = "Transfer time send";

        /// <summary>
        /// The display label for the <see cref="TransferTimeReceive"/> property.
        /// </summary>
        private const string TransferTimeReceivLabel = "Transfer time receive";

        /// <summary>
        /// The display label for the <see cref="PayloadReceive"/> property.
        /// </summary>
        private const string PayloadReceiveLabel = "Payload receive";

        /// <summary>
        /// The display label for the <see cref="PayloadSend"/> property.
        /// </summary>
        private const string PayloadSendLabel = "Payload send";

        /// <summary>
        /// The display label for the <see cref="Mode"/> property.
        /// </summary>
        private const string UdpModeLabel = "Mode";

        /// <summary>
        /// The display label for the <see cref="Direction"/> property.
        /// </summary>
        private const string UdpDirectionLabel = "Direction";
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UdpExecutionSummary"/> class.
        /// </summary>
        public UdpExecutionSummary()
        {
            this.AddProperties();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UdpExecutionSummary"/> class with data from a udp session result.
        /// </summary>
        /// <param name="result">The udp session result to use for initialization.</param>
        public UdpExecutionSummary(UdpSessionResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            this.AddProperties();
            this.Mode = result.Mode;
            this.Direction = result.Direction;
            this.ThroughputReceive = result.TransferReceive.Throughput;
            this.TransferTimeReceive = result.TransferReceive.Time;
            this.PayloadReceive = result.TransferReceive.Payload;
            this.TransferTimeSend = result.TransferSend.Time;
            this.PayloadSend = result.TransferSend.Payload;
            this.ThroughputSend = result.TransferSend.Throughput;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the result of the receive transfer.
        /// </summary>
        public Transfer TransferReceive
        {
            get
            {
                return new Transfer(this.PayloadReceive, this.TransferTimeReceive, this.ThroughputReceive); 
            }
        }

        /// <summary>
        /// Gets the result of the send transfer.
        /// </summary>
        public Transfer TransferSend
        {
            get
            {
                return new Transfer(this.PayloadSend, this.TransferTimeSend, this.ThroughputSend); 
            }
        }

        /// <summary>
        /// Gets or sets the throughput for download.
        /// </summary>
        public Throughput ThroughputReceive
        {
            get
            {
                return (Throughput)this[ThroughputReceiveLabel];
            }

            private set
            {
                this[ThroughputReceiveLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the throughput for upload.
        /// </summary>
        public Throughput ThroughputSend
        {
            get
            {
                return (Throughput)this[ThroughputSendLabel];
            }

            private set
            {
                this[ThroughputSendLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the time for upload.
        /// </summary>
        public TimeSpan TransferTimeSend
        {
            get
            {
                return (TimeSpan)this[TransferTimeSendLabel];
            }

            private set
            {
                this[TransferTimeSendLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the time for download.
        /// </summary>
        public TimeSpan TransferTimeReceive
        {
            get
            {
                return (TimeSpan)this[TransferTimeReceivLabel];
            }

            private set
            {
                this[TransferTimeReceivLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of upload.
        /// </summary>
        public FileSize PayloadSend
        {
            get
            {
                return (FileSize)this[PayloadSendLabel];
            }

            private set
            {
                this[PayloadSendLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of download.
        /// </summary>
        public FileSize PayloadReceive
        {
            get
            {
                return (FileSize)this[PayloadReceiveLabel];
            }

            private set
            {
                this[PayloadReceiveLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the UdpMode to use.
        /// </summary>
        public UdpMode Mode
        {
            get
            {
                return (UdpMode)this[UdpModeLabel];
            }

            private set
            {
                this[UdpModeLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="UdpDirection"/> to use.
        /// </summary>
        public UdpDirection Direction
        {
            get
            {
                return (UdpDirection)this[UdpDirectionLabel];
            }

            private set
            {
                this[UdpDirectionLabel] = value;
            }
        }
        #endregion

        #region Private methods
        private void AddProperties()
        {
            this.AddProperty(UdpModeLabel, string.Empty);
            this.AddProperty(TransferTimeSendLabel, new TimeSpan(0));
            this.AddProperty(ThroughputSendLabel, Throughput.InvalidValue);
            this.AddProperty(ThroughputReceiveLabel, Throughput.InvalidValue);
            this.AddProperty(PayloadSendLabel, FileSize.InvalidValue);
            this.AddProperty(UdpDirectionLabel, string.Empty);
            this.AddProperty(TransferTimeReceivLabel, new TimeSpan(0));
            this.AddProperty(PayloadReceiveLabel, FileSize.InvalidValue);

            var throughputFormatter = new Func<object, string>(t => ((Throughput)t).ToString(Unit.KilobitPerSecond) + Unit.KilobitPerSecond.Name());
            var payloadFormatter = new Func<object, string>(f => ((FileSize)f).ToString(Unit.Kilobyte) + Unit.Kilobyte.Name());
            var timeFormatter = new Func<object, string>(t => ((TimeSpan)t).ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture));

            this.AddPropertyFormatter(ThroughputSendLabel, throughputFormatter);
            this.AddPropertyFormatter(ThroughputReceiveLabel, throughputFormatter);
            this.AddPropertyFormatter(PayloadSendLabel, payloadFormatter);
            this.AddPropertyFormatter(PayloadReceiveLabel, payloadFormatter);
            this.AddPropertyFormatter(TransferTimeReceivLabel, timeFormatter);
            this.AddPropertyFormatter(TransferTimeSendLabel, timeFormatter);
        }
        #endregion
    }
}
