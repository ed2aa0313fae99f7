using System;
using NORRIRA.Equipment.PCTEL.Application.Request;

namespace NORRIRA.Equipment.PCTEL.Application.LX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an Lx:TopNScan Request Message.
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
            CorrelationTaps = LX.CorrelationTaps.SetCorrelationTaps(0, CorrelationTaps);
        }

        /// <summary>
        /// Gets or sets the reuse factor. Used for the 1x, EVDO and GSM scans
        /// </summary>
        /// <value>The reuse factor.</value>
        public byte ReuseFactor
        {
            get { return LX.CorrelationTaps.GetCorrelationTaps(CorrelationTaps); }
            set
            {
                if (value < 1 || value > 3)
                    throw new ArgumentOutOfRangeException("value", "Re-Use factor must be from 1 to 3");

                CorrelationTaps = LX.CorrelationTaps.SetCorrelationTaps(value, CorrelationTaps);
            }
        }

        /// <summary>
        /// Gets or sets whether to insert the timeslot.
        /// </summary>
        /// <value>Whether to insert the timeslot.</value>
        public bool TimeslotInsert
        {
            get { return LX.CorrelationTaps.HasTimeslotInsert(CorrelationTaps); }
            set { CorrelationTaps = LX.CorrelationTaps.SetTimeslotInsert(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets and Sets the Window Length (0-64)
        /// </summary>
        public byte PilotWindowLength
        {
            get
            {
                return ReservedPilotWindowLength;
            }
            set
            {
                if (value < 0 || value > 64)
                    throw new ArgumentOutOfRangeException("value", "Window Length must be from 0 to 64");
                ReservedPilotWindowLength = value;
            }
        }

        #endregion
    };
}
