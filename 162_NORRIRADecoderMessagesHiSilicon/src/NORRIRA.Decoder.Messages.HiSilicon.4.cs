namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Sip;

    [ParentMessageAttribute(774, typeof(HiSiliconReportedDataMessage)), MessageAttribute((MessageIdentity)65366), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("CCE Info"), MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    public class HiSiliconCceInfo : HiSiliconReportedDataMessage
    {
        // Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCceInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconCceInfo(identity, data);
        }

        protected HiSiliconCceInfo(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        // Properties
        public HiSiliconCceInfo.TagReportedData OptionalReportedData { get; internal set; }

        // Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            while (cursor.BitsLeft > 0)
            {
                HiSiliconCceInfo.TagReportedData data = new HiSiliconCceInfo.TagReportedData();
                data.Decode(frame, cursor, context);
                this.OptionalReportedData = data;
            }
        }

        // Nested Types
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagReportedData
        {
            private ReadOnlyCollection<HiSiliconCceInfo.TagReportedData.CceInfoElement> m_cceInfo;

            // Properties
            public uint MessageId { get; internal set; }

            public ushort RecordNum { get; internal set; }

            public ReadOnlyCollection<HiSiliconCceInfo.TagReportedData.CceInfoElement> CceInfo
            {
                get
                {
                    if (this.m_cceInfo == null)
                    {
                        this.m_cceInfo = new ReadOnlyCollection<HiSiliconCceInfo.TagReportedData.CceInfoElement>(new List<HiSiliconCceInfo.TagReportedData.CceInfoElement>());
                    }
                    return this.m_cceInfo;
                }
                internal set
                {
                    this.m_cceInfo = value;
                }
            }

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.RecordNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.RecordNum > 25)
                {
                    context.AddRangeFaultWarning(Resources.HiSiliconCceInfoRecordNumTagOutRange, this.RecordNum, Resources.HiSiliconCceInfoRecordNumTagOutRangeInfo, (cursor.BitPosition - 0x10), (cursor.BitPosition - 1));
                }
                cursor.Move(0x10);
                int capacity = this.RecordNum;
                if (((long) this.RecordNum) > 25L)
                {
                    capacity = 25;
                }
                List<HiSiliconCceInfo.TagReportedData.CceInfoElement> list = new List<HiSiliconCceInfo.TagReportedData.CceInfoElement>(capacity);
                for (int i = 0; (i < 25) && (i < this.RecordNum); i++)
                {
                    HiSiliconCceInfo.TagReportedData.CceInfoElement item = new HiSiliconCceInfo.TagReportedData.CceInfoElement();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
                this.CceInfo = new ReadOnlyCollection<HiSiliconCceInfo.TagReportedData.CceInfoElement>(list);
            }

            // Nested Types
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class CceInfoElement
            {
                // Properties
                public ushort SystemFrameNumber { get; internal set; }

                public byte SubframeNumber { get; internal set; }

                public DciFormat Format { get; internal set; }

                public RntiType RntiType { get; internal set; }

                public byte CceStart { get; internal set; }

                public byte CceNum { get; internal set; }

                // Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    if (this.SystemFrameNumber > 0x3ff)
                    {
                        context.AddRangeFaultWarning(Resources.HiSiliconCceInfoSystemFrameNumberTagOutRange, this.SystemFrameNumber, Resources.HiSiliconCceInfoSystemFrameNumberTagOutRangeInfo, (cursor.BitPosition - 0x10), (cursor.BitPosition - 1));
                    }
                    this.SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    if (this.SubframeNumber > 9)
                    {
                        context.AddRangeFaultWarning(Resources.HiSiliconCceInfoSubframeNumberTagOutRange, this.SubframeNumber, Resources.HiSiliconCceInfoSubframeNumberTagOutRangeInfo, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                    }
                    int val = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.Format = (DciFormat) val;
                    int num2 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.RntiType = (RntiType) num2;
                    this.CceStart = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    this.CceNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    cursor.Move(8);
                }
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(66930, typeof(HiSiliconReportedDataMessage)), MessageAttribute((MessageIdentity)64114)]
    [DisplayName("ESM Bearer 6 Setup")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconEsmBearer6Setup : HiSiliconReportedDataMessage
    {
        // Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer6Setup));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer6Setup(identity, data);
        }

        protected HiSiliconEsmBearer6Setup(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages"), DisplayName("Interlayer TDS HS-PDSCH Config Information"), MessageAttribute((MessageIdentity)65054), ParentMessageAttribute(4972, typeof(HiSiliconReportedDataMessage)), Serializable]
    public class HiSiliconInterlayerTdsHspdschConfigReqInformation : HiSiliconReportedDataMessage
    {
        private ReadOnlyCollection<IeHsdpaInfo> m_hsdpaInfo;

        // Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsHspdschConfigReqInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsHspdschConfigReqInformation(identity, data);
        }

        protected HiSiliconInterlayerTdsHspdschConfigReqInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        // Properties
        public ushort NewHrnti { get; internal set; }

        public ushort MultiCarrierNumber { get; internal set; }

        public ReadOnlyCollection<IeHsdpaInfo> HsdpaInfo
        {
            get
            {
                if (this.m_hsdpaInfo == null)
                {
                    this.m_hsdpaInfo = new ReadOnlyCollection<IeHsdpaInfo>(new List<IeHsdpaInfo>());
                }
                return this.m_hsdpaInfo;
            }
            internal set
            {
                this.m_hsdpaInfo = value;
            }
        }

        public ushort PhysicalLayerCategory { get; internal set; }

        public ushort PowerControlGap { get; internal set; }

        public ushort PathlossCompensationSwitch { get; internal set; }

        // Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(0x80);
            this.NewHrnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MultiCarrierNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeHsdpaInfo> list = new List<IeHsdpaInfo>(6);
            for (int i = 0; i < 6; i++)
            {
                IeHsdpaInfo item = new IeHsdpaInfo();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.HsdpaInfo = new ReadOnlyCollection<IeHsdpaInfo>(list);
            this.PhysicalLayerCategory = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PowerControlGap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PathlossCompensationSwitch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(0x10);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Debug;Mode Reports;HiSilicon"), ParentMessageAttribute(3593, typeof(HiSiliconCommandResponseMessage)), MessageAttribute((MessageIdentity)65349), Serializable, DisplayName("RLC Parameter Info Confirmation")]
    public class HiSiliconRlcParameterInfoConfirmation : HiSiliconCommandResponseMessage
    {
        // Properties
        public override bool Internal
        {
            get { return true; }
        }

        // Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRlcParameterInfoConfirmation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRlcParameterInfoConfirmation(identity, data);
        }

        protected HiSiliconRlcParameterInfoConfirmation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
