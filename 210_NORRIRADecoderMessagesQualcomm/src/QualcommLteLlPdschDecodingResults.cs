namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using GCore = global::NORRIRA.Decoder.Framework;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;

    [global::System.SerializableAttribute()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)43570)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((uint)(45362)), typeof(QualcommLteLogrecordMessage))]
    [global::System.ComponentModel.DisplayNameAttribute("LL1 PDSCH Decoding Results")]
    public class QualcommLteLlPdschDecodingResults : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
    {

        private byte m_version;

        private TagVersion1 m_optionalVersion1;

        private TagVersionGt1 m_optionalVersionGt1;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteLlPdschDecodingResults(identity, data);
        }

        protected QualcommLteLlPdschDecodingResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte Version
        {
            get
            {
                return this.m_version;
            }
            internal set
            {
                this.m_version = value;
            }
        }

        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.m_optionalVersion1;
            }
            internal set
            {
                this.m_optionalVersion1 = value;
            }
        }

        public TagVersionGt1 OptionalVersionGt1
        {
            get
            {
                return this.m_optionalVersionGt1;
            }
            internal set
            {
                this.m_optionalVersionGt1 = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((((this.Version < 1) 
                        || (this.Version > 25)) 
                        && ((this.Version != 41) 
                        && (this.Version != 101)))) {
                context.AddRangeFaultWarning("Version", this.Version, "4, 2, 17, 4, 2, 16-2", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            if ((this.Version == 1)) {
                NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1 version1 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1();
                version1.Decode(frame, cursor, context);
                this.OptionalVersion1 = version1;
            }
            else
            {
                if ((this.Version > 1)) {
                    NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1 versionGt1 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1();
                    versionGt1.Decode(frame, cursor, context, this.Version);
                    this.OptionalVersionGt1 = versionGt1;
                }
            }
        }

        [global::System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {

            private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement> m_harqRecords;

            private ushort m_servingCellId;

            private byte m_startingSubframeNumber;

            private ushort m_startingSystemFrameNumber;

            private byte m_numberOfRecords;

            public ushort ServingCellId
            {
                get
                {
                    return this.m_servingCellId;
                }
                internal set
                {
                    this.m_servingCellId = value;
                }
            }

            public byte StartingSubframeNumber
            {
                get
                {
                    return this.m_startingSubframeNumber;
                }
                internal set
                {
                    this.m_startingSubframeNumber = value;
                }
            }

            public ushort StartingSystemFrameNumber
            {
                get
                {
                    return this.m_startingSystemFrameNumber;
                }
                internal set
                {
                    this.m_startingSystemFrameNumber = value;
                }
            }

            public byte NumberOfRecords
            {
                get
                {
                    return this.m_numberOfRecords;
                }
                internal set
                {
                    this.m_numberOfRecords = value;
                }
            }

            public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement> HarqRecords
            {
                get
                {
                    if ((this.m_harqRecords == null)) {
                        this.m_harqRecords = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement>());
                    }
                    return this.m_harqRecords;
                }
                internal set
                {
                    this.m_harqRecords = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint num203 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] tempArray205 = new byte[3];
                NORRIRA.DataModel.Cursor tempCursor206 = new NORRIRA.DataModel.ReverseCursor(24, true);
                tempArray205[0] = ((byte)((num203 >> 16) & 255));
                tempArray205[1] = ((byte)((num203 >> 8) & 255));
                tempArray205[2] = ((byte)((num203 & 255)));
                this.ServingCellId = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray205, tempCursor206, 9)));
                if ((this.ServingCellId > 503)) {
                    context.AddRangeFaultWarning("ServingCellId", this.ServingCellId, "9", (cursor.BitPosition - 9), (cursor.BitPosition - 1));
                }
                this.StartingSubframeNumber = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray205, tempCursor206, 4)));
                if ((this.StartingSubframeNumber > 9)) {
                    context.AddRangeFaultWarning("StartingSubframeNumber", this.StartingSubframeNumber, "13, 17, 2", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
                }
                this.StartingSystemFrameNumber = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray205, tempCursor206, 10)));
                tempCursor206.Move(1);
                uint num207 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] tempArray209 = new byte[4];
                NORRIRA.DataModel.Cursor tempCursor210 = new NORRIRA.DataModel.ReverseCursor(32, true);
                tempArray209[0] = ((byte)((num207 >> 24) & 255));
                tempArray209[1] = ((byte)((num207 >> 16) & 255));
                tempArray209[2] = ((byte)((num207 >> 8) & 255));
                tempArray209[3] = ((byte)((num207 & 255)));
                tempCursor210.Move(27);
                this.NumberOfRecords = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray209, tempCursor210, 5)));
                if ((this.NumberOfRecords > 20)) {
                    context.AddRangeFaultWarning("NumberOfRecords", this.NumberOfRecords, "5", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
                }
                int num211 = ((int)(((this.NumberOfRecords <= 20) 
                            ? this.NumberOfRecords : 20)));
                System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement> tempList212 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement>(num211);
                for (int i213 = 0; (i213 < num211); i213 = (i213 + 1)) {
                    NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement tempElement214 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement();
                    tempElement214.Decode(frame, cursor, context);
                    tempList212.Add(tempElement214);
                }
                this.HarqRecords = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement>(tempList212);
            }

            [global::System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class HarqRecordsElement
            {

                private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement> m_streamRecords;

                private byte m_subframeOffset;

                private byte m_systemInformationMsgNumber;

                private byte m_harqId;

                private ushort m_pdschChannelId;

                private ushort m_systemInformationMask;

                private byte m_numberOfStreamsMinus1;

                public byte SubframeOffset
                {
                    get
                    {
                        return this.m_subframeOffset;
                    }
                    internal set
                    {
                        this.m_subframeOffset = value;
                    }
                }

                public byte SystemInformationMsgNumber
                {
                    get
                    {
                        return this.m_systemInformationMsgNumber;
                    }
                    internal set
                    {
                        this.m_systemInformationMsgNumber = value;
                    }
                }

                public byte HarqId
                {
                    get
                    {
                        return this.m_harqId;
                    }
                    internal set
                    {
                        this.m_harqId = value;
                    }
                }

                public ushort PdschChannelId
                {
                    get
                    {
                        return this.m_pdschChannelId;
                    }
                    internal set
                    {
                        this.m_pdschChannelId = value;
                    }
                }

                public ushort SystemInformationMask
                {
                    get
                    {
                        return this.m_systemInformationMask;
                    }
                    internal set
                    {
                        this.m_systemInformationMask = value;
                    }
                }

                public byte NumberOfStreamsMinus1
                {
                    get
                    {
                        return this.m_numberOfStreamsMinus1;
                    }
                    internal set
                    {
                        this.m_numberOfStreamsMinus1 = value;
                    }
                }

                public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement> StreamRecords
                {
                    get
                    {
                        if ((this.m_streamRecords == null)) {
                            this.m_streamRecords = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement>());
                        }
                        return this.m_streamRecords;
                    }
                    internal set
                    {
                        this.m_streamRecords = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.SubframeOffset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.SystemInformationMsgNumber = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.HarqId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.PdschChannelId = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    uint num215 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] tempArray217 = new byte[2];
                    NORRIRA.DataModel.Cursor tempCursor218 = new NORRIRA.DataModel.ReverseCursor(16, true);
                    tempArray217[0] = ((byte)((num215 >> 8) & 255));
                    tempArray217[1] = ((byte)((num215 & 255)));
                    this.SystemInformationMask = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray217, tempCursor218, 12)));
                    tempCursor218.Move(4);
                    uint num219 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] tempArray221 = new byte[2];
                    NORRIRA.DataModel.Cursor tempCursor222 = new NORRIRA.DataModel.ReverseCursor(16, true);
                    tempArray221[0] = ((byte)((num219 >> 8) & 255));
                    tempArray221[1] = ((byte)((num219 & 255)));
                    tempCursor222.Move(15);
                    this.NumberOfStreamsMinus1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray221, tempCursor222, 1)));
                    int num223 = ((int)(((this.NumberOfStreamsMinus1 + 1) 
                                <= 3) 
                                ? (this.NumberOfStreamsMinus1 + 1) : 3));
                    System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement> tempList224 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement>(num223);
                    for (int i225 = 0; (i225 < num223); i225 = (i225 + 1)) {
                        NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement tempElement226 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement();
                        tempElement226.Decode(frame, cursor, context);
                        tempList224.Add(tempElement226);
                    }
                    this.StreamRecords = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersion1.HarqRecordsElement.StreamRecordsElement>(tempList224);
                }

                [global::System.SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class StreamRecordsElement
                {

                    private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc> m_codeBlocks;

                    private NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc m_transportBlockCrc;

                    private byte m_ndi;

                    private ushort m_codeBlockSizePlusInBits;

                    private byte m_numCodeBlockPlus;

                    private ushort m_codeBlockSizeMinusInBits;

                    private byte m_numCodeBlockMinus;

                    private byte m_retransmissionNumber;

                    private byte m_rvid;

                    private byte m_compandingStats;

                    private EnabledBit m_harqCombining;

                    public NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc TransportBlockCrc
                    {
                        get
                        {
                            return this.m_transportBlockCrc;
                        }
                        internal set
                        {
                            this.m_transportBlockCrc = value;
                        }
                    }

                    public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc> CodeBlocks
                    {
                        get
                        {
                            if ((this.m_codeBlocks == null)) {
                                this.m_codeBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc>());
                            }
                            return this.m_codeBlocks;
                        }
                        internal set
                        {
                            this.m_codeBlocks = value;
                        }
                    }

                    public byte Ndi
                    {
                        get
                        {
                            return this.m_ndi;
                        }
                        internal set
                        {
                            this.m_ndi = value;
                        }
                    }

                    public ushort CodeBlockSizePlusInBits
                    {
                        get
                        {
                            return this.m_codeBlockSizePlusInBits;
                        }
                        internal set
                        {
                            this.m_codeBlockSizePlusInBits = value;
                        }
                    }

                    public byte NumCodeBlockPlus
                    {
                        get
                        {
                            return this.m_numCodeBlockPlus;
                        }
                        internal set
                        {
                            this.m_numCodeBlockPlus = value;
                        }
                    }

                    public ushort CodeBlockSizeMinusInBits
                    {
                        get
                        {
                            return this.m_codeBlockSizeMinusInBits;
                        }
                        internal set
                        {
                            this.m_codeBlockSizeMinusInBits = value;
                        }
                    }

                    public byte NumCodeBlockMinus
                    {
                        get
                        {
                            return this.m_numCodeBlockMinus;
                        }
                        internal set
                        {
                            this.m_numCodeBlockMinus = value;
                        }
                    }

                    public byte RetransmissionNumber
                    {
                        get
                        {
                            return this.m_retransmissionNumber;
                        }
                        internal set
                        {
                            this.m_retransmissionNumber = value;
                        }
                    }

                    public byte Rvid
                    {
                        get
                        {
                            return this.m_rvid;
                        }
                        internal set
                        {
                            this.m_rvid = value;
                        }
                    }

                    public byte CompandingStats
                    {
                        get
                        {
                            return this.m_compandingStats;
                        }
                        internal set
                        {
                            this.m_compandingStats = value;
                        }
                    }

                    public EnabledBit HarqCombining
                    {
                        get
                        {
                            return this.m_harqCombining;
                        }
                        internal set
                        {
                            this.m_harqCombining = value;
                        }
                    }

                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        uint num227 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] tempArray229 = new byte[4];
                        NORRIRA.DataModel.Cursor tempCursor230 = new NORRIRA.DataModel.ReverseCursor(32, true);
                        tempArray229[0] = ((byte)((num227 >> 24) & 255));
                        tempArray229[1] = ((byte)((num227 >> 16) & 255));
                        tempArray229[2] = ((byte)((num227 >> 8) & 255));
                        tempArray229[3] = ((byte)((num227 & 255)));
                        int tempEnumValue236 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray229, tempCursor230, 1)));
                        this.TransportBlockCrc = ((NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc)(tempEnumValue236));
                        System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc> tempList237 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc>(13);
                        for (int i238 = 0; (i238 < 13); i238 = (i238 + 1)) {
                            int tempEnumValue240 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray229, tempCursor230, 1)));
                            tempList237.Add(((NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc)(tempEnumValue240)));
                        }
                        this.CodeBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.Qualcomm.LteTransportBlockCrc>(tempList237);
                        this.Ndi = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray229, tempCursor230, 1)));
                        this.CodeBlockSizePlusInBits = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray229, tempCursor230, 13)));
                        if ((this.CodeBlockSizePlusInBits > 8191)) {
                            context.AddRangeFaultWarning("CodeBlockSizePlusInBits", this.CodeBlockSizePlusInBits, "13", (cursor.BitPosition - 13), (cursor.BitPosition - 1));
                        }
                        this.NumCodeBlockPlus = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray229, tempCursor230, 4)));
                        if (((this.NumCodeBlockPlus < 1) 
                                    || (this.NumCodeBlockPlus > 13))) {
                            context.AddRangeFaultWarning("NumCodeBlockPlus", this.NumCodeBlockPlus, "7, 0", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
                        }
                        uint num241 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                        byte[] tempArray243 = new byte[3];
                        NORRIRA.DataModel.Cursor tempCursor244 = new NORRIRA.DataModel.ReverseCursor(24, true);
                        tempArray243[0] = ((byte)((num241 >> 16) & 255));
                        tempArray243[1] = ((byte)((num241 >> 8) & 255));
                        tempArray243[2] = ((byte)((num241 & 255)));
                        this.CodeBlockSizeMinusInBits = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray243, tempCursor244, 13)));
                        if ((this.CodeBlockSizeMinusInBits > 8191)) {
                            context.AddRangeFaultWarning("CodeBlockSizeMinusInBits", this.CodeBlockSizeMinusInBits, "13", (cursor.BitPosition - 13), (cursor.BitPosition - 1));
                        }
                        this.NumCodeBlockMinus = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray243, tempCursor244, 4)));
                        if ((this.NumCodeBlockMinus > 13)) {
                            context.AddRangeFaultWarning("NumCodeBlockMinus", this.NumCodeBlockMinus, "4", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
                        }
                        this.RetransmissionNumber = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray243, tempCursor244, 3)));
                        this.Rvid = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray243, tempCursor244, 2)));
                        this.CompandingStats = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray243, tempCursor244, 2)));
                        int tempEnumValue245 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.HarqCombining = ((NORRIRA.Decoder.Messages.Qualcomm.EnabledBit)(tempEnumValue245));
                        cursor.Move(71);
                    }
                }
            }
        }

        [global::System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersionGt1
        {

            private ushort m_servingCellId;

            private byte m_startingSubframeNumber;

            private ushort m_startingSystemFrameNumber;

            private TagVerLt24 m_optionalVerLt24;

            private TagVerGtEq24 m_optionalVerGtEq24;

            public ushort ServingCellId
            {
                get
                {
                    return this.m_servingCellId;
                }
                internal set
                {
                    this.m_servingCellId = value;
                }
            }

            public byte StartingSubframeNumber
            {
                get
                {
                    return this.m_startingSubframeNumber;
                }
                internal set
                {
                    this.m_startingSubframeNumber = value;
                }
            }

            public ushort StartingSystemFrameNumber
            {
                get
                {
                    return this.m_startingSystemFrameNumber;
                }
                internal set
                {
                    this.m_startingSystemFrameNumber = value;
                }
            }

            public TagVerLt24 OptionalVerLt24
            {
                get
                {
                    return this.m_optionalVerLt24;
                }
                internal set
                {
                    this.m_optionalVerLt24 = value;
                }
            }

            public TagVerGtEq24 OptionalVerGtEq24
            {
                get
                {
                    return this.m_optionalVerGtEq24;
                }
                internal set
                {
                    this.m_optionalVerGtEq24 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
            {
                uint num246 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] tempArray248 = new byte[3];
                NORRIRA.DataModel.Cursor tempCursor249 = new NORRIRA.DataModel.ReverseCursor(24, true);
                tempArray248[0] = ((byte)((num246 >> 16) & 255));
                tempArray248[1] = ((byte)((num246 >> 8) & 255));
                tempArray248[2] = ((byte)((num246 & 255)));
                this.ServingCellId = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray248, tempCursor249, 9)));
                if ((this.ServingCellId > 503)) {
                    context.AddRangeFaultWarning("ServingCellId", this.ServingCellId, "9", (cursor.BitPosition - 9), (cursor.BitPosition - 1));
                }
                this.StartingSubframeNumber = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray248, tempCursor249, 4)));
                if ((this.StartingSubframeNumber > 9)) {
                    context.AddRangeFaultWarning("StartingSubframeNumber", this.StartingSubframeNumber, "13, 17, 2", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
                }
                this.StartingSystemFrameNumber = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray248, tempCursor249, 10)));
                tempCursor249.Move(1);
                if ((Version < 24)) {
                    NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1.TagVerLt24 tagVerLt24255 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1.TagVerLt24();
                    tagVerLt24255.Decode(frame, cursor, context, Version);
                    this.OptionalVerLt24 = tagVerLt24255;
                }
                else
                {
                    NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1.TagVerGtEq24 tagVerGtEq24256 = new NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPdschDecodingResults.TagVersionGt1.TagVerGtEq24();
                    tagVerGtEq24256.Decode(frame, cursor, context, Version);
                    this.OptionalVerGtEq24 = tagVerGtEq24256;
                }
            }

            [global::System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagVerLt24
            {

                private byte m_numberOfRecords;

                private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 m_decodingResult;

                public byte NumberOfRecords
                {
                    get
                    {
                        return this.m_numberOfRecords;
                    }
                    internal set
                    {
                        this.m_numberOfRecords = value;
                    }
                }

                public NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 decodingResult
                {
                    get
                    {
                        return this.m_decodingResult;
                    }
                    internal set
                    {
                        this.m_decodingResult = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
                {
                    uint num256 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] tempArray258 = new byte[4];
                    NORRIRA.DataModel.Cursor tempCursor259 = new NORRIRA.DataModel.ReverseCursor(32, true);
                    tempArray258[0] = ((byte)((num256 >> 24) & 255));
                    tempArray258[1] = ((byte)((num256 >> 16) & 255));
                    tempArray258[2] = ((byte)((num256 >> 8) & 255));
                    tempArray258[3] = ((byte)((num256 & 255)));
                    tempCursor259.Move(27);
                    this.NumberOfRecords = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray258, tempCursor259, 5)));
                    if ((this.NumberOfRecords > 20)) {
                        context.AddRangeFaultWarning("NumberOfRecords", this.NumberOfRecords, "5", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
                    }
                    NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24 ieQualcommPdschDecodingResultLtver24263 = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultLtver24();
                    ieQualcommPdschDecodingResultLtver24263.Decode(frame, cursor, context, Version, this.NumberOfRecords);
                    this.decodingResult = ieQualcommPdschDecodingResultLtver24263;
                }
            }

            [global::System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagVerGtEq24
            {

                private byte m_ueCategory;

                private byte m_numDlHarq;

                private byte m_tmMode;

                private NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex m_carrierIndex;

                private byte m_numberOfRecords;

                private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 m_decodingResult;

                public byte UeCategory
                {
                    get
                    {
                        return this.m_ueCategory;
                    }
                    internal set
                    {
                        this.m_ueCategory = value;
                    }
                }

                public byte NumDlHarq
                {
                    get
                    {
                        return this.m_numDlHarq;
                    }
                    internal set
                    {
                        this.m_numDlHarq = value;
                    }
                }

                public byte TmMode
                {
                    get
                    {
                        return this.m_tmMode;
                    }
                    internal set
                    {
                        this.m_tmMode = value;
                    }
                }

                public NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex CarrierIndex
                {
                    get
                    {
                        return this.m_carrierIndex;
                    }
                    internal set
                    {
                        this.m_carrierIndex = value;
                    }
                }

                public byte NumberOfRecords
                {
                    get
                    {
                        return this.m_numberOfRecords;
                    }
                    internal set
                    {
                        this.m_numberOfRecords = value;
                    }
                }

                public NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 decodingResult
                {
                    get
                    {
                        return this.m_decodingResult;
                    }
                    internal set
                    {
                        this.m_decodingResult = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte Version)
                {
                    uint num261 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] tempArray263 = new byte[4];
                    NORRIRA.DataModel.Cursor tempCursor264 = new NORRIRA.DataModel.ReverseCursor(32, true);
                    tempArray263[0] = ((byte)((num261 >> 24) & 255));
                    tempArray263[1] = ((byte)((num261 >> 16) & 255));
                    tempArray263[2] = ((byte)((num261 >> 8) & 255));
                    tempArray263[3] = ((byte)((num261 & 255)));
                    this.UeCategory = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray263, tempCursor264, 4)));
                    this.NumDlHarq = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray263, tempCursor264, 4)));
                    tempCursor264.Move(4);
                    this.TmMode = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray263, tempCursor264, 4)));
                    tempCursor264.Move(7);
                    int tempEnumValue267 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray263, tempCursor264, 4)));
                    this.CarrierIndex = ((NORRIRA.Decoder.Messages.Qualcomm.CarrierIndex)(tempEnumValue267));
                    this.NumberOfRecords = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(tempArray263, tempCursor264, 5)));
                    if ((this.NumberOfRecords > 20)) {
                        context.AddRangeFaultWarning("NumberOfRecords", this.NumberOfRecords, "5", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
                    }
                    NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 ieQualcommPdschDecodingResultVerGteq24 = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24();
                    ieQualcommPdschDecodingResultVerGteq24.Decode(frame, cursor, context, Version, this.NumberOfRecords);
                    this.decodingResult = ieQualcommPdschDecodingResultVerGteq24;
                }
            }
        }
    }
}
