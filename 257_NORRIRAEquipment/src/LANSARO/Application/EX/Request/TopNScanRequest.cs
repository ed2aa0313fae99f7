using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an EX:TopNScan Request Message.
    /// </summary>
    [Serializable]
    public class TopNScanRequest : TopNScanRequestExLxBase
    {
        #region TopNScanRequest Members

        /// <summary>
        /// Initializes a new instance of the <see cref="TopNScanRequest"/> class.
        /// </summary>
        /// <param name="scanNumber">The scan number.</param>
        public TopNScanRequest(short scanNumber)
            : base(scanNumber)
        {
            ReuseFactor = 0;
            this.MeasurementMode = MeasurementMode.HighDynamic;
            PilotWindowLength = 64;
        }

        /// <summary>
        /// Gets or sets the time offset.
        /// </summary>
        /// <value>The time offset.</value>
        public byte TimeOffset
        {
            get { return ReservedTimeOffset; }
            set { ReservedTimeOffset = value; }
        }

        /// <summary>
        /// Gets or sets the reuse factor. Used for the 1x and IS-856 scans
        /// </summary>
        /// <value>The reuse factor.</value> 
        public byte ReuseFactor
        {
            get { return EX.CorrelationTaps.GetCorrelationTaps(CorrelationTaps); }
            set { CorrelationTaps = EX.CorrelationTaps.SetCorrelationTaps(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets or sets the mode of measurement.
        /// </summary>
        /// <value>The measurement mode.</value>
        public MeasurementMode MeasurementMode
        {
            get { return EX.CorrelationTaps.GetMeasurementMode(CorrelationTaps); }
            set { CorrelationTaps = EX.CorrelationTaps.SetMeasurmentMode(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets or sets the TD-SCDMA mode of measurement.
        /// </summary>
        /// <value>The TD-SCDMA measurement mode.</value>
        public NORRIRA.Services.Scan.Enums.TdScdma.MeasurementMode TdscdmaMeasurementMode
        {
            get { return EX.CorrelationTaps.GetTdscdmaMeasurementMode(CorrelationTaps); }
            set { CorrelationTaps = EX.CorrelationTaps.SetTdscdmaMeasurementMode(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets or sets the priority mode.
        /// </summary>
        /// <value>The mode.</value>
        public PriorityMode PriorityMode
        {
            get { return EX.CorrelationTaps.GetPriorityMode(CorrelationTaps); }
            set { CorrelationTaps = EX.CorrelationTaps.SetPriorityMode(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets or sets whether to use the time offset.
        /// </summary>
        /// <value>Whether to use the time offset.</value>
        public bool TimeOffsetMode
        {
            get { return EX.CorrelationTaps.HasTimeOffsetMode(CorrelationTaps); }
            set { CorrelationTaps = EX.CorrelationTaps.SetTimeOffsetMode(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets and Sets the Window Length (1-64)
        /// </summary>
        public byte PilotWindowLength
        {
            get
            {
                return ReservedPilotWindowLength;
            }
            set { ReservedPilotWindowLength = value; }
        }

        /// <summary>
        /// Gets or sets the synchronization search window.
        /// </summary>
        /// <value>The window search.</value>
        public override WindowSearch WindowSearch
        {
            get { return base.WindowSearch; }
            set
            {
                if (value == NORRIRA.Services.Scan.Enums.WindowSearch.VeryWide)
                    throw new ArgumentOutOfRangeException("value",
                        Frames.PCTEL.Properties.Resources.WindowSearchVeryWideNotValidInContext);
                base.WindowSearch = value;
            }
        }
        #endregion
    }
}
