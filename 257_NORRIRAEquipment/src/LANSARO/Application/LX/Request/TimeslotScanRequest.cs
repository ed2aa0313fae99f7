using System;
using NORRIRA.Equipment.PCTEL.Application.Request;

namespace NORRIRA.Equipment.PCTEL.Application.LX.Request
{
    //--------------------------- CLASS ---------------------------------
    /// <summary>
    /// Class encapsulates an Lx:TimeslotScan Request Message.
    /// </summary>
    [Serializable]
    public class TimeslotScanRequest : TimeslotScanRequestBase
    {
        #region TimeslotScanRequest Members

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeslotScanRequest"/> class.
        /// </summary>
        /// <param name="scanNumber">The scan number.</param>
        public TimeslotScanRequest(short scanNumber)
            : base(scanNumber)
        {
        }

        #endregion
    };
}
