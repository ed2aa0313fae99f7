using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents the HSUPA MAC Header Log Packet.
    /// </summary>
    #region EMP DataFormat 1.4.7
    [Serializable]
    [DisplayName("HSUPA MAC Header Log Packet")]
    [ParentMessage(0x4322, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)0x4422)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHsupaEulMacHeaderLogPacket : QualcommWcdmaLogrecordMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement> m_macHeaderInfo;

        private byte m_etfciTable;

        private byte m_tti;

        private byte m_numSamp;

        private byte m_startHarqId;

        private ushort m_startFn;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            //message identify
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulMacHeaderLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsupaEulMacHeaderLogPacket(identity, data);
        }

        protected QualcommHsupaEulMacHeaderLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        #region Public Properties (6)
        /// <remarks>
        /// EMP Definition:
        /// UNSIGNED INT [1];
        /// </remarks>
        /// <value>The ETFC i_ TABLE.</value>
        public byte ETFCI_TABLE
        {
        #region Get ETFCI_TABLE

            get { return m_etfciTable; }
        #endregion

        #region Set ETFCI_TABLE
            internal set
            {
                m_etfciTable = (byte)(value);
            }
        #endregion
        }

        /// <remarks>
        /// EMP Definition:
        /// UNSIGNED INT [1];
        /// </remarks>
        /// <value>The TTI.</value>
        public byte TTI
        {
        #region Get TTI

            get { return m_tti; }
        #endregion

        #region Set TTI
            internal set
            {
                m_tti = (byte)(value);
            }
        #endregion
        }

        /// <remarks>
        /// EMP Definition:
        /// UNSIGNED INT [6];
        /// </remarks>
        /// <value>The N um_ SAMP.</value>
        public byte NUM_SAMP
        {
        #region Get NUM_SAMP

            get { return m_numSamp; }
        #endregion

        #region Set NUM_SAMP
            internal set
            {
                m_numSamp = (byte)(value);
            }
        #endregion
        }

        /// <remarks>
        /// EMP Definition:
        /// UNSIGNED INT [3];
        /// </remarks>
        /// <value>The STAR t_ HARQ_ ID.</value>
        public byte START_HARQ_ID
        {
        #region Get START_HARQ_ID

            get { return m_startHarqId; }
        #endregion

        #region Set START_HARQ_ID
            internal set
            {
                m_startHarqId = (byte)(value);
            }
        #endregion
        }

        /// <remarks>
        /// EMP Definition:
        /// UNSIGNED INT [12];
        /// </remarks>
        /// <value>The STAR t_ FN.</value>
        public ushort START_FN
        {
        #region Get START_FN

            get { return m_startFn; }
        #endregion

        #region Set START_FN
            internal set
            {
                m_startFn = (ushort)(value);
            }
        #endregion
        }

        /// <value>The MAC header info.</value>
        public System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement> MacHeaderInfo
        {
        #region Get MacHeaderInfo

            get
            {
                if (m_macHeaderInfo == null)
                {
                    m_macHeaderInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement>(new System.Collections.Generic.List<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement>());
                    return m_macHeaderInfo;
                }

                return m_macHeaderInfo;
            }
        #endregion

        #region Set MacHeaderInfo
            internal set
            {
                m_macHeaderInfo = value;
            }
        #endregion
        }
        #endregion

        #region Protected & Internal Methods (1)

        /// <summary>
        /// ECN helper
        /// analyse message.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ETFCI_TABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NUM_SAMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            uint __StartValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] __StartBytes = new byte[2];
            Cursor __StartCursor = new Cursor<byte>(16, true);
            __StartBytes[0] = (byte)(__StartValue >> 8 & 0xFF);
            __StartBytes[1] = (byte)(__StartValue & 0xFF);
            __StartCursor.Move(1);
            START_HARQ_ID = (byte)DataBitConverter.ToUInt32BigEndian(__StartBytes, __StartCursor, 3);
            if(START_HARQ_ID > 7)
                context.AddRangeFaultWarning("START_HARQ_ID(value={0}) is out-of-range, defined as 0...7", START_HARQ_ID, "", cursor.BitPosition-3, cursor.BitPosition-1);
            START_FN = (ushort)DataBitConverter.ToUInt32BigEndian(__StartBytes, __StartCursor, 12);
            List<MacHeaderInfoElement> __MacHeaderInfo = new List<MacHeaderInfoElement>(NUM_SAMP>64?64:(Int32)NUM_SAMP);
            for(int __ind__0=0;__ind__0<64 && __ind__0<NUM_SAMP;__ind__0++)
            {
                MacHeaderInfoElement __UnionHolder__0 = new MacHeaderInfoElement();
                __UnionHolder__0.Decode(frame, cursor, context);
                __MacHeaderInfo.Add(__UnionHolder__0);
            }
            MacHeaderInfo = new ReadOnlyCollection<MacHeaderInfoElement>(__MacHeaderInfo);

        }
        #endregion

        #region Public Classes (1)

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MacHeaderInfoElement
        {
            private byte m_happyBit = 0;
            private byte m_txType = 0;
            private QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS m_optionalEulNewTrans;

            #region Public Properties (3)
            /// <remarks>
            /// EMP Definition:
            /// UNSIGNED INT [1];
            /// </remarks>
            /// <value>The HAPP y_ BIT.</value>
            public byte HAPPY_BIT
            {
                get { return m_happyBit; }
                internal set
                {
                    m_happyBit = (byte)(value);
                }
            }

            /// <remarks>
            /// EMP Definition:
            /// UNSIGNED INT [2];
            /// </remarks>
            /// <value>The TX_ TYPE.</value>
            public byte TX_TYPE
            {
                get { return m_txType; }
                internal set
                {
                    m_txType = (byte)(value);
                }
            }

            /// <remarks>
            /// EMP Definition:
            /// TagEUL_NEWTRANS EUL_Trans [IsOptional];
            /// </remarks>
            /// <value>The option al EU l_ NEWTRANS.</value>
            public QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS OptionalEUL_NEWTRANS
            {
                get { return m_optionalEulNewTrans; }
                internal set
                {
                    m_optionalEulNewTrans = value;
                }
            }
            #endregion

            #region Internal Methods (1)

            /// <summary>
            /// Member Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(5);
                HAPPY_BIT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                TX_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if(TX_TYPE > 2)
                    context.AddRangeFaultWarning("TX_TYPE(value={0}) is out-of-range, defined as 0...2", TX_TYPE, "", cursor.BitPosition-2, cursor.BitPosition-1);
                if(TX_TYPE == 0)
                {
                    TagEUL_NEWTRANS __OptionalEUL_NEWTRANS = new TagEUL_NEWTRANS();
                    __OptionalEUL_NEWTRANS.Decode(frame, cursor, context);
                    OptionalEUL_NEWTRANS = __OptionalEUL_NEWTRANS;
                }
            }
            #endregion

            #region Constructors (1)

            /// <summary>
            /// Constructor MacHeaderInfoElement
            /// </summary>
            public MacHeaderInfoElement() { }
            #endregion

            #region Public Classes (1)

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEUL_NEWTRANS
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.MacEsHeaderInfoElement> m_macEsHeaderInfo;
                private byte m_etfci = 0;
                private byte m_siPresent = 0;
                private byte m_numMacHdrs;
                private QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.TagEUL_SI_PRESENT m_optionalEulSiPresent;

                #region Public Properties (4)
                /// <remarks>
                /// EMP Definition:
                /// UNSIGNED INT [7];
                /// </remarks>
                /// <value>The ETFCI.</value>
                public byte ETFCI
                {
                    get { return m_etfci; }
                    internal set
                    {
                        m_etfci = (byte)(value);
                    }
                }

                /// <remarks>
                /// EMP Definition:
                /// UNSIGNED INT [1];
                /// </remarks>
                /// <value>The S i_ PRESENT.</value>
                public byte SI_PRESENT
                {
                    get { return m_siPresent; }
                    internal set
                    {
                        m_siPresent = (byte)(value);
                    }
                }

                /// <remarks>
                /// EMP Definition:
                /// UNSIGNED INT [6];
                /// </remarks>
                /// <value>The N u m_ MAC HDRS.</value>
                public byte NUM_MAC_HDRS
                {
                    get { return m_numMacHdrs; }
                    internal set
                    {
                        m_numMacHdrs = (byte)(value);
                    }
                }

                /// <remarks>
                /// EMP Definition:
                /// TagEUL_SI_PRESENT EUL_SI_PRESENT [IsOptional];
                /// </remarks>
                /// <value>The option al EU l_ S i_ PRESENT.</value>
                public QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.TagEUL_SI_PRESENT OptionalEUL_SI_PRESENT
                {
                    get { return m_optionalEulSiPresent; }
                    internal set
                    {
                        m_optionalEulSiPresent = value;
                    }
                }

                /// <value>The MA c_ E s_ HEADE r_ INFO.</value>
                public System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.MacEsHeaderInfoElement> MacEsHeaderInfo
                {
                #region Get MacEsHeaderInfo

                    get
                    {
                        if (m_macEsHeaderInfo == null)
                        {
                            m_macEsHeaderInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.MacEsHeaderInfoElement>(new System.Collections.Generic.List<QualcommHsupaEulMacHeaderLogPacket.MacHeaderInfoElement.TagEUL_NEWTRANS.MacEsHeaderInfoElement>());
                            return m_macEsHeaderInfo;
                        }

                        return m_macEsHeaderInfo;
                    }
                #endregion

                #region Set MacEsHeaderInfo
                    internal set
                    {
                        m_macEsHeaderInfo = value;
                    }
                #endregion
                }
                #endregion

                #region Internal Methods (1)

                /// <summary>
                /// Member Decode
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ETFCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if(ETFCI > 127)
                        context.AddRangeFaultWarning("ETFCI(value={0}) is out-of-range, defined as 0..127", ETFCI, "", cursor.BitPosition-8, cursor.BitPosition-1);
                    cursor.Move(1);
                    SI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    NUM_MAC_HDRS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    if(NUM_MAC_HDRS > 62)
                        context.AddRangeFaultWarning("NUM_MAC_HDRS(value={0}) is out-of-range, defined as 0..62", NUM_MAC_HDRS, "", cursor.BitPosition-6, cursor.BitPosition-1);
                    if(SI_PRESENT == 1)
                    {
                        TagEUL_SI_PRESENT __OptionalEUL_SI_PRESENT = new TagEUL_SI_PRESENT();
                        __OptionalEUL_SI_PRESENT.Decode(frame, cursor, context);
                        OptionalEUL_SI_PRESENT = __OptionalEUL_SI_PRESENT;
                    }
                    List<MacEsHeaderInfoElement> __MacEsHeaderInfo = new List<MacEsHeaderInfoElement>(NUM_MAC_HDRS>62?62:(Int32)NUM_MAC_HDRS);
                    for(int __ind__0=0;__ind__0<62 && __ind__0<NUM_MAC_HDRS;__ind__0++)
                    {
                        MacEsHeaderInfoElement __UnionHolder__0 = new MacEsHeaderInfoElement();
                        __UnionHolder__0.Decode(frame, cursor, context);
                        __MacEsHeaderInfo.Add(__UnionHolder__0);
                    }
                    MacEsHeaderInfo = new ReadOnlyCollection<MacEsHeaderInfoElement>(__MacEsHeaderInfo);

                }
                #endregion

                #region Constructors (1)

                /// <summary>
                /// Constructor TagEUL_NEWTRANS
                /// </summary>
                public TagEUL_NEWTRANS() { }
                #endregion

                #region Public Classes (2)

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEUL_SI_PRESENT
                {
                    private byte m_hlbs = 0;
                    private byte m_hlid = 0;
                    private byte m_siPad;
                    private byte m_siTrig;
                    private byte m_tebs;
                    private byte m_uph;

                    #region Public Properties (6)
                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [4];
                    /// </remarks>
                    /// <value>The HLBS.</value>
                    public byte HLBS
                    {
                        get { return m_hlbs; }
                        internal set
                        {
                            m_hlbs = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [4];
                    /// </remarks>
                    /// <value>The HLID.</value>
                    public byte HLID
                    {
                        get { return m_hlid; }
                        internal set
                        {
                            m_hlid = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [1];
                    /// </remarks>
                    /// <value>The S i_ PAD.</value>
                    public byte SI_PAD
                    {
                        get { return m_siPad; }
                        internal set
                        {
                            m_siPad = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [1];
                    /// </remarks>
                    /// <value>The S i_ TRIG.</value>
                    public byte SI_TRIG
                    {
                        get { return m_siTrig; }
                        internal set
                        {
                            m_siTrig = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [5];
                    /// </remarks>
                    /// <value>The TEBS.</value>
                    public byte TEBS
                    {
                        get { return m_tebs; }
                        internal set
                        {
                            m_tebs = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [5];
                    /// </remarks>
                    /// <value>The UPH.</value>
                    public byte UPH
                    {
                        get { return m_uph; }
                        internal set
                        {
                            m_uph = (byte)(value);
                        }
                    }
                    #endregion

                    #region Internal Methods (1)

                    /// <summary>
                    /// Member Decode
                    /// </summary>
                    /// <param name="frame"></param>
                    /// <param name="cursor"></param>
                    /// <param name="context"></param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        HLBS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        if(HLBS > 15)
                            context.AddRangeFaultWarning("HLBS(value={0}) is out-of-range, defined as 0...15", HLBS, "", cursor.BitPosition-4, cursor.BitPosition-1);
                        HLID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        if(HLID > 15)
                            context.AddRangeFaultWarning("HLID(value={0}) is out-of-range, defined as 0...15", HLID, "", cursor.BitPosition-4, cursor.BitPosition-1);
                        cursor.Move(1);
                        SI_PAD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        SI_TRIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        TEBS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        if(TEBS > 31)
                            context.AddRangeFaultWarning("TEBS(value={0}) is out-of-range, defined as 0..31", TEBS, "", cursor.BitPosition-5, cursor.BitPosition-1);
                        cursor.Move(3);
                        UPH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                        if(UPH > 31)
                            context.AddRangeFaultWarning("UPH(value={0}) is out-of-range, defined as 0..31", UPH, "", cursor.BitPosition-5, cursor.BitPosition-1);
                    }
                    #endregion

                    #region Constructors (1)

                    /// <summary>
                    /// Constructor TagEUL_SI_PRESENT
                    /// </summary>
                    public TagEUL_SI_PRESENT() { }
                    #endregion
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class MacEsHeaderInfoElement
                {
                    private byte m_ddi;
                    private byte m_tsn = 0;
                    private byte m_n = 0;

                    #region Public Properties (3)
                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [6];
                    /// </remarks>
                    /// <value>The DDI.</value>
                    public byte DDI
                    {
                        get { return m_ddi; }
                        internal set
                        {
                            m_ddi = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [6];
                    /// </remarks>
                    /// <value>The TS n_ BITS_ D.</value>
                    public byte TSN
                    {
                        get { return m_tsn; }
                        internal set
                        {
                            m_tsn = (byte)(value);
                        }
                    }

                    /// <remarks>
                    /// EMP Definition:
                    /// UNSIGNED INT [6];
                    /// </remarks>
                    /// <value>The N.</value>
                    public byte N
                    {
                        get { return m_n; }
                        internal set
                        {
                            m_n = (byte)(value);
                        }
                    }
                    #endregion

                    #region Internal Methods (1)

                    /// <summary>
                    /// Member Decode
                    /// </summary>
                    /// <param name="frame"></param>
                    /// <param name="cursor"></param>
                    /// <param name="context"></param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        DDI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        if(DDI > 62)
                            context.AddRangeFaultWarning("DDI(value={0}) is out-of-range, defined as 0..62",DDI, "", cursor.BitPosition-8, cursor.BitPosition-1);
                        TSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        if(TSN > 63)
                            context.AddRangeFaultWarning("TSN(value={0}) is out-of-range, defined as 0..63",TSN, "", cursor.BitPosition-8, cursor.BitPosition-1);
                        N = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        if(N > 63)
                            context.AddRangeFaultWarning("N(value={0}) is out-of-range, defined as 0..63",N, "", cursor.BitPosition-8, cursor.BitPosition-1);

                    }
                    #endregion

                    #region Constructors (1)

                    /// <summary>
                    /// Constructor MacEsHeaderInfoElement
                    /// </summary>
                    public MacEsHeaderInfoElement() { }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
