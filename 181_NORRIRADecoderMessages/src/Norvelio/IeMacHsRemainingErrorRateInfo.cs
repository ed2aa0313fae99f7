using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents an IEMac-Hs Remaining Error Rate information IE.
    /// <br>Symbol: <c>Ie_MAC_HS_RE_REMAIN_INF</c></br>
    /// <br>Source: <c>24020_EX_IUB_SYS_NBAP_STD_customized_interface_20070308.xls</c></br>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeMacHsRemainingErrorRateInfo
    {
        private byte m_rbId;
        private ushort m_totalPduNum;
        private ushort m_totalErrorPduNum;

        /// <summary>
        /// Gets the radio bearer ID(<b>0-127</b>) of the priority queue.
        /// <br>Symbol: <c>RB_ID</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public byte RbId
        {
            get
            {
                return m_rbId;
            }
            internal set
            {
                m_rbId = value;
            }
        }

        /// <summary>
        /// Gets the total pdus for the rb id.
        /// <br>Symbol: <c>Total_PDU_Num</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public ushort TotalPduNum
        {
            get
            {
                return m_totalPduNum;
            }
            internal set
            {
                m_totalPduNum = value;
            }
        }

        /// <summary>
        /// Gets the total error pdus.
        /// <br>Symbol: <c>Total_Error_PDU_NUM</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public ushort TotalErrorPduNum
        {
            get
            {
                return m_totalErrorPduNum;
            }
            internal set
            {
                m_totalErrorPduNum = value;
            }
        }


        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decode context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Fields are read in wire order and each read moves the shared cursor on, so
            // reordering these lines shifts every later field. The IE takes 5 bytes: a one-byte
            // RbId, then two big-endian 16-bit counts. For example, bytes 05 00 64 00 03 give RbId
            // 5, TotalPduNum 100 and TotalErrorPduNum 3.
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TotalPduNum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.TotalErrorPduNum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
