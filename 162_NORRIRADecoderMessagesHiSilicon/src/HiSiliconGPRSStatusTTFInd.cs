namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(22340939, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)64591)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [System.ComponentModel.DisplayName("GPRS Status TTF Info")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class HiSiliconGPRSStatusTTFInd : HiSiliconReportedDataMessage
    {
        private byte ulUsedTimeslotCount;

        private byte dlUsedTimeslotCount;

        private byte ulTBFIdentifier;

        private byte dlTBFIdentifier;

        private uint temporaryLogicLinkIdentifier;

        private ushort ulCodingScheme;

        private ushort dlCodingScheme;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusTTFInd));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGPRSStatusTTFInd(identity, data);
        }

        protected HiSiliconGPRSStatusTTFInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte ULUsedTimeslotCount
        {
            get
            {
                return this.ulUsedTimeslotCount;
            }
            internal set
            {
                this.ulUsedTimeslotCount = value;
            }
        }

        public byte DLUsedTimeslotCount
        {
            get
            {
                return this.dlUsedTimeslotCount;
            }
            internal set
            {
                this.dlUsedTimeslotCount = value;
            }
        }

        public byte ULTBFIdentifier
        {
            get
            {
                return this.ulTBFIdentifier;
            }
            internal set
            {
                this.ulTBFIdentifier = value;
            }
        }

        public byte DLTBFIdentifier
        {
            get
            {
                return this.dlTBFIdentifier;
            }
            internal set
            {
                this.dlTBFIdentifier = value;
            }
        }

        public uint TemporaryLogicLinkIdentifier
        {
            get
            {
                return this.temporaryLogicLinkIdentifier;
            }
            internal set
            {
                this.temporaryLogicLinkIdentifier = value;
            }
        }

        public ushort ULCodingScheme
        {
            get
            {
                return this.ulCodingScheme;
            }
            internal set
            {
                this.ulCodingScheme = value;
            }
        }

        public ushort DLCodingScheme
        {
            get
            {
                return this.dlCodingScheme;
            }
            internal set
            {
                this.dlCodingScheme = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ULUsedTimeslotCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.DLUsedTimeslotCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ULTBFIdentifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.DLTBFIdentifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TemporaryLogicLinkIdentifier = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ULCodingScheme = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DLCodingScheme = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
