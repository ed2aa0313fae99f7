using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents an IEPHY Parameter ST information IE.
    /// <br>Symbol: <c>Ie_PHY_PAR_ST</c></br>
    /// <br>Source: <c>24020_EX_IUB_SYS_NBAP_STD_customized_interface_20070308.xls</c></br>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IePhyParSt
    {
        private ushort m_subSfn;
        private ushort m_downlinkTfci;
        private ushort m_uplinkTfci;
        private IeTpcSsNum m_tpcSsNum;
        private IeTpcCommandSequence m_downlinkTpc1;
        private IeTpcCommandSequence m_downlinkTpc2;
        private IeSsCommandSequence m_downlinkSs1;
        private IeSsCommandSequence m_downlinkSs2;
        private IeTpcCommandSequence m_uplinkTpc1;
        private IeTpcCommandSequence m_uplinkTpc2;

        /// <summary>
        /// As defined in 3GPP TS 25.224 V6.6.0 </br>
        /// This field identifies which sub frame have received a valid transport block </br>
        /// by indicating, if valid transport blocks have been received in the corresponding sub frame. </br>
        /// The first (most significant bit) corresponds to the first sub frame </br>
        /// and so on. </br>
        /// <br>Symbol: <c>Sub_SFN</c></br>
        /// <br>Minimum Range: <c>1</c></br>
        /// <br>Maximum Range: <c>1</c></br>
        /// </summary>
        public ushort SubSfn
        {
            get
            {
                return m_subSfn;
            }
            internal set
            {
                m_subSfn = value;
            }
        }

        /// <summary>
        /// Gets the downlink TFCI.
        /// <br>Symbol: <c>Downlink_TFCI</c></br>
        /// <br>Minimum Range: <c> 0</c></br>
        /// <br>Maximum Range: <c>1023</c></br>
        /// </summary>
        public ushort DownlinkTfci
        {
            get
            {
                return m_downlinkTfci;
            }
            internal set
            {
                m_downlinkTfci = value;
            }
        }

        /// <summary>
        /// Gets the uplink TFCI.
        /// <br>Symbol: <c>Uplink_TFCI</c></br>
        /// <br>Minimum Range: <c> 0</c></br>
        /// <br>Maximum Range: <c>1023</c></br>
        /// </summary>
        public ushort UplinkTfci
        {
            get
            {
                return m_uplinkTfci;
            }
            internal set
            {
                m_uplinkTfci = value;
            }
        }

        /// <summary>
        /// Gets the TPC SS number.
        /// <br>Symbol: <c>TPC_SS_NUM</c></br>
        /// </summary>
        public IeTpcSsNum TpcSsNum
        {
            get
            {
                return m_tpcSsNum;
            }
            internal set
            {
                m_tpcSsNum = value;
            }
        }

        /// <summary>
        /// Gets the downlink TPC 1.
        /// <br>Symbol: <c>Downlink_TPC1</c></br>
        /// </summary>
        public IeTpcCommandSequence DownlinkTpc1
        {
            get
            {
                return m_downlinkTpc1;
            }
            internal set
            {
                m_downlinkTpc1 = value;
            }
        }

        /// <summary>
        /// Gets the downlink TPC 2.
        /// <br>Symbol: <c>Downlink TPC2</c></br>
        /// </summary>
        public IeTpcCommandSequence DownlinkTpc2
        {
            get
            {
                return m_downlinkTpc2;
            }
            internal set
            {
                m_downlinkTpc2 = value;
            }
        }

        /// <summary>
        /// Gets the downlink SS 1.
        /// <br>Symbol: <c>Downlink SS1</c></br>
        /// </summary>
        public IeSsCommandSequence DownlinkSs1
        {
            get
            {
                return m_downlinkSs1;
            }
            internal set
            {
                m_downlinkSs1 = value;
            }
        }

        /// <summary>
        /// Gets the downlink SS 2.
        /// <br>Symbol: <c>Downlink_SS2</c></br>
        /// </summary>
        public IeSsCommandSequence DownlinkSs2
        {
            get
            {
                return m_downlinkSs2;
            }
            internal set
            {
                m_downlinkSs2 = value;
            }
        }

        /// <summary>
        /// Gets the uplink TPC 1.
        /// <br>Symbol: <c>Uplink_TPC1</c></br>
        /// </summary>
        public IeTpcCommandSequence UplinkTpc1
        {
            get
            {
                return m_uplinkTpc1;
            }
            internal set
            {
                m_uplinkTpc1 = value;
            }
        }

        /// <summary>
        /// Gets the uplink TPC 2.
        /// <br>Symbol: <c>Uplink_TPC2</c></br>
        /// </summary>
        public IeTpcCommandSequence UplinkTpc2
        {
            get
            {
                return m_uplinkTpc2;
            }
            internal set
            {
                m_uplinkTpc2 = value;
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
            // The first three fields are 16-bit big-endian words, 6 bytes in all, read ahead of
            // the TPC/SS counts.
            this.SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // The documented TFCI range 0-1023 fits in 10 bits, but the whole 16-bit word is kept
            // with no masking, so any other value passes through unchanged.
            this.DownlinkTfci = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.UplinkTfci = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // TpcSsNum must be decoded before the six sequences because its counts tell each
            // sequence how many symbols to read. Moving it later would misread every sequence
            // length and shift all following fields.
            IeTpcSsNum tpcSsNum = new IeTpcSsNum();
            tpcSsNum.Decode(frame, cursor, context);
            // The property is set only after Decode returns, so if decoding throws, TpcSsNum keeps
            // its earlier value.
            this.TpcSsNum = tpcSsNum;

            IeTpcCommandSequence downlinkTpc1 = new IeTpcCommandSequence();
            // All four downlink sequences (two TPC, then two SS) take their length from the
            // downlink symbol count. Their wire order is TPC1, TPC2, SS1, SS2.
            downlinkTpc1.Decode(frame, cursor, context, tpcSsNum.DownlinkTpcSsSymbolNumber);
            this.DownlinkTpc1 = downlinkTpc1;

            IeTpcCommandSequence downlinkTpc2 = new IeTpcCommandSequence();
            downlinkTpc2.Decode(frame, cursor, context, tpcSsNum.DownlinkTpcSsSymbolNumber);
            this.DownlinkTpc2 = downlinkTpc2;

            IeSsCommandSequence downlinkSs1 = new IeSsCommandSequence();
            downlinkSs1.Decode(frame, cursor, context, tpcSsNum.DownlinkTpcSsSymbolNumber);
            this.DownlinkSs1 = downlinkSs1;

            IeSsCommandSequence downlinkSs2 = new IeSsCommandSequence();
            downlinkSs2.Decode(frame, cursor, context, tpcSsNum.DownlinkTpcSsSymbolNumber);
            this.DownlinkSs2 = downlinkSs2;

            IeTpcCommandSequence uplinkTpc1 = new IeTpcCommandSequence();
            // Both uplink TPC sequences use the uplink count instead. Passing the downlink count
            // here would consume the wrong number of symbols whenever the two counts differ.
            uplinkTpc1.Decode(frame, cursor, context, tpcSsNum.UplinkTpcSsNumber);
            this.UplinkTpc1 = uplinkTpc1;

            IeTpcCommandSequence uplinkTpc2 = new IeTpcCommandSequence();
            uplinkTpc2.Decode(frame, cursor, context, tpcSsNum.UplinkTpcSsNumber);
            this.UplinkTpc2 = uplinkTpc2;
        }
    }
}
