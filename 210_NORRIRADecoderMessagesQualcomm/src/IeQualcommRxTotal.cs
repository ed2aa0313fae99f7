/*
 * Computes received-traffic totals by adding the new and the retransmitted counts passed in as
 * arguments, without reading fields from the frame. Byte and frame totals are kept apart and
 * exposed as signed 64-bit properties.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{

    /// <summary>
    /// @class     IeQualcommRxTotal
    /// @brief     IncCode Version=1
    ///            IeRxTotal is used to provide information about the Traffic Rx statistics.
    /// @version   $Revision$ $Date$
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRxTotal 
    {

        #region Public Member Methods 

        /// <summary>
        /// @brief	   - Sums the new and retransmitted receive counts into totals.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,
                           UInt64 rxNewDataBytes,
                           UInt64 rxReTransmitBytes,
                           UInt64 rxNewDataFrames,
                           UInt64 rxReTransmitFrames
                           )
        {
            // Example: 1000 new bytes plus 24 retransmitted bytes gives RxTotalBytes = 1024. Each
            // sum is formed in UInt64 and then cast; in an unchecked context an overflowing sum
            // wraps, and a result above Int64.MaxValue becomes negative.
            this.RxTotalBytes = (Int64)(rxNewDataBytes + rxReTransmitBytes);
            this.RxTotalFrames = (Int64)(rxNewDataFrames + rxReTransmitFrames);
            return ;
        }

        #endregion

        #region Private Fields 

        /// <summary>
        /// Both totals stay zero until Decode sets them.
        /// </summary>
        private Int64 m_RxTotalBytes = 0;
        private Int64 m_RxTotalFrames = 0;


        #endregion
        #region Public Properties 

        public Int64 RxTotalBytes
        {
            get
            {
                return this.m_RxTotalBytes;
            }
            internal set
            {
                this.m_RxTotalBytes = value;
            }
        }

        public Int64 RxTotalFrames
        {
            get
            {
                return this.m_RxTotalFrames;
            }
            internal set
            {
                this.m_RxTotalFrames = value;
            }
        }

        #endregion

    }
}
