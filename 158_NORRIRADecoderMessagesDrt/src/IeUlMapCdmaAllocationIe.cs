using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Object representing IeUlMapCdmaAllocationIe.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapCdmaAllocationIe
    {

        #region Fields

        private ushort m_cid;
        private ushort m_uiuc;
        private ushort m_duration;
        private ushort m_uiucTx;
        private IeRepCodingIndType m_repCodingInd;
        private ushort m_frameNumberIndex;
        private ushort m_rangingCode;
        private ushort m_rangingSymbol;
        private ushort m_rangingSubchannel;
        private byte m_bwReqMandatory;

        #endregion

        #region Properties

        /// <summary>
        /// gets Cid
        /// </summary>
        public ushort Cid
        {
            get { return m_cid; }
            internal set { m_cid = value; }
        }

        /// <summary>
        /// gets Uiuc
        /// </summary>
        public ushort Uiuc
        {
            get { return m_uiuc; }
            internal set { m_uiuc = value; }
        }

        /// <summary>
        /// gets Duration
        /// </summary>
        public ushort Duration
        {
            get { return m_duration; }
            internal set { m_duration = value; }
        }

        /// <summary>
        /// gets UiucTx
        /// </summary>
        public ushort UiucTx
        {
            get { return m_uiucTx; }
            internal set { m_uiucTx = value; }
        }

        /// <summary>
        /// gets RepCodingInd
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get { return m_repCodingInd; }
            internal set { m_repCodingInd = value; }
        }

        /// <summary>
        /// gets FrameNumberIndex
        /// </summary>
        public ushort FrameNumberIndex
        {
            get { return m_frameNumberIndex; }
            internal set { m_frameNumberIndex = value; }
        }

        /// <summary>
        /// gets RangingCode
        /// </summary>
        public ushort RangingCode
        {
            get { return m_rangingCode; }
            internal set { m_rangingCode = value; }
        }

        /// <summary>
        /// gets RangingSymbol
        /// </summary>
        public ushort RangingSymbol
        {
            get { return m_rangingSymbol; }
            internal set { m_rangingSymbol = value; }
        }

        /// <summary>
        /// gets RangingSubchannel
        /// </summary>
        public ushort RangingSubchannel
        {
            get { return m_rangingSubchannel; }
            internal set { m_rangingSubchannel = value; }
        }

        /// <summary>
        /// gets BwReqMandatory
        /// </summary>
        public byte BwReqMandatory
        {
            get { return m_bwReqMandatory; }
            internal set { m_bwReqMandatory = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decode the data frame.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UiucTx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            RepCodingInd = repCodingInd;
            FrameNumberIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RangingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RangingSymbol = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RangingSubchannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BwReqMandatory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
