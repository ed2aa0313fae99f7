using System;
using System.Linq;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Request;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.LX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an Lx:PilotScan Request Message.
    /// </summary>
    [Serializable]
    public class PilotScanRequest : PilotScanRequestBase
    {
        #region PilotScanRequest Members

        /// <summary>
        /// Initializes a new instance of the <see cref="PilotScanRequest"/> class.
        /// </summary>
        /// <param name="scanNumber">The scan number.</param>
        /// <param name="pilotList">The pilot list.</param>
        public PilotScanRequest(short scanNumber, IOrderedEnumerable<int> pilotList)
            : base(scanNumber, pilotList)
        {
            CorrelationTaps = LX.CorrelationTaps.SetCorrelationTaps(0, CorrelationTaps);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [timeslot insert].
        /// </summary>
        /// <value><c>true</c> if [timeslot insert]; otherwise, <c>false</c>.</value>
        public bool TimeslotInsert
        {
            get { return LX.CorrelationTaps.HasTimeslotInsert(CorrelationTaps); }
            set { CorrelationTaps = LX.CorrelationTaps.SetTimeslotInsert(value, CorrelationTaps); }
        }

        /// <summary>
        /// Gets and Set the search window length. This method throws if the value is not between 1 and 64
        /// </summary>
        public byte PilotWindowLength
        {
            get { return ReservedPilotWindowLength; }
        }
        public void SetPilotWindowLength(byte value, ProtocolCode protocolToScan)
        {
            if ((protocolToScan == ProtocolCode.Is856) && (this.WindowSearch == NORRIRA.Services.Scan.Enums.WindowSearch.Wide || this.WindowSearch == NORRIRA.Services.Scan.Enums.WindowSearch.VeryWide))
            {
                if (value != 0)
                {
                    throw new ArgumentOutOfRangeException("value", "Window Length must be 0 when setting Window Search to Wide or Ultra Wide");
                }
                else
                {
                    ReservedPilotWindowLength = value;
                }
            }
            else if (value < 1 || value > 64)
            {
                throw new ArgumentOutOfRangeException("value", "Window Length must be from 1 to 64");
            }
            else
            {
                ReservedPilotWindowLength = value;
            }
        }
        #endregion
    };
}
