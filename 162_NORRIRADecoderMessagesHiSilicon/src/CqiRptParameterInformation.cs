namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HisiCqiRptParameterInfo)]
    [Serializable]
    [DisplayName("CQI Report Parameter Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessage(0x30520015, typeof(HiSiliconReportedDataMessage))]
    public class CqiRptParameterInformation : HiSiliconReportedDataMessage
    {
        private CqiReportMode bkv;
        private UInt16 bkw;
        private UInt16 bkx;
        private UInt16 bky;
        private UInt16 bkz;
        private UInt16 bla;
        private UInt16 blb;
        private UInt16 blc;
        private UInt32 bld;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CqiRptParameterInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CqiRptParameterInformation(identity, data);
        }

        protected CqiRptParameterInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public CqiReportMode CqiRptMode
        {
            get
            {
                return this.bkv;
            }

            internal set
            {
                this.bkv = value;
            }
        }

        public UInt16 CqiPeri_Ri
        {
            get
            {
                return this.bkw;
            }

            internal set
            {
                this.bkw = value;
            }
        }

        public UInt16 CqiPeri_Wb
        {
            get
            {
                return this.bkx;
            }

            internal set
            {
                this.bkx = value;
            }
        }

        public UInt16 CqiPeri_Sb
        {
            get
            {
                return this.bky;
            }

            internal set
            {
                this.bky = value;
            }
        }

        public UInt16 LabelLen
        {
            get
            {
                return this.bkz;
            }

            internal set
            {
                this.bkz = value;
            }
        }

        public UInt16 BpNum
        {
            get
            {
                return this.bla;
            }

            internal set
            {
                this.bla = value;
            }
        }

        public UInt16 K
        {
            get
            {
                return this.blb;
            }

            internal set
            {
                this.blb = value;
            }
        }

        public UInt16 BestMNum
        {
            get
            {
                return this.blc;
            }

            internal set
            {
                this.blc = value;
            }
        }

        public UInt32 CombinationRialIndex
        {
            get
            {
                return this.bld;
            }

            internal set
            {
                this.bld = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(8);
            int index = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.CqiRptMode = (CqiReportMode)index;
            this.CqiPeri_Ri = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CqiPeri_Wb = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CqiPeri_Sb = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.LabelLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.BpNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.K = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.BestMNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CombinationRialIndex = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
