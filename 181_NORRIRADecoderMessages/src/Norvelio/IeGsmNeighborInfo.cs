using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents an  GSM Neighbor Information information IE.
    /// <br>Symbol: <c>Ie_GSM_Neighbor_Info</c></br>
    /// <br>Source: <c>24020_EX_IUB_SYS_NBAP_STD_customized_interface_20070308.xls</c></br>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGsmNeighborInfo
    {
        private ushort m_arfcn;
        private byte m_band;
        private byte m_bsic;
        private byte m_rxlev;
        private sbyte m_qoffset;
        private short m_qrxlevMin;

        /// <summary>
        /// Gets the GSM cell ARFCN.
        /// <br>Symbol: <c>ARFCN</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public ushort Arfcn
        {
            get
            {
                return m_arfcn;
            }
            internal set
            {
                m_arfcn = value;
            }
        }

        /// <summary>
        /// Gets the GSM cell band
        /// </summary>
        /// <value>The band.</value>
        public byte Band
        {
            get
            {
                return m_band;
            }
            internal set
            {
                m_band = value;
            }
        }

        /// <summary>
        /// Gets the GSM cell BSIC.
        /// <br>Symbol: <c>BSIC</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public byte Bsic
        {
            get
            {
                return m_bsic;
            }
            internal set
            {
                m_bsic = value;
            }
        }

        /// <summary>
        /// Gets the RxLev of the cell.
        /// <br>Symbol: <c>RxLev</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public byte Rxlev
        {
            get
            {
                return m_rxlev;
            }
            internal set
            {
                m_rxlev = value;
            }
        }

        /// <summary>
        /// Gets the Qoffset of the GSM cell definied in 3GPP TS 45.008.
        /// <br>Symbol: <c>Qoffset</c></br>
        /// <br>Minimum Range: <c>-50</c></br>
        /// <br>Maximum Range: <c>+50</c></br>
        /// </summary>
        public sbyte Qoffset
        {
            get
            {
                return m_qoffset;
            }
            internal set
            {
                m_qoffset = value;
            }
        }

        /// <summary>
        /// Gets the minimum required RX level.
        /// <br>Symbol: <c>QRxLev_Min</c></br>
        /// <br>Minimum Range: <c>-115</c></br>
        /// <br>Maximum Range: <c>-25</c></br>
        /// </summary>
        public short QrxlevMin
        {
            get
            {
                return m_qrxlevMin;
            }
            internal set
            {
                m_qrxlevMin = value;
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
            // The wire layout is a 2-byte ARFCN, then one byte each for Band, BSIC, RxLev and
            // Qoffset, then a 2-byte QrxlevMin: 8 bytes in total, read in this order.
            this.Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Band has no symbol in the source sheet and is kept as the raw byte, with no mapping
            // applied.
            this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Rxlev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Qoffset is signed, so it is read as an sbyte. A byte F6 gives -10 rather than 246,
            // and the documented range -50..+50 fits.
            this.Qoffset = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            // QrxlevMin needs a signed 16-bit read because its documented range is negative. For
            // example, bytes FF 8D give -115.
            this.QrxlevMin = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }
    }
}
