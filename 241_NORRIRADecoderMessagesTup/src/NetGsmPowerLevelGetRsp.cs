namespace NORRIRA.Decoder.Messages.Tup
{
    using System;

    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [MessageAttribute((MessageIdentity)41630)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(8)),
            ((byte)(144))}, typeof(GsmIframe))]
    [SerializableAttribute()]
    [DisplayNameAttribute("NET_GSM_POWER_LEVEL_GET_RSP")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NetGsmPowerLevelGetRsp : GsmIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerLevelGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmPowerLevelGetRsp(identity, data);
        }

        protected NetGsmPowerLevelGetRsp(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        private IeGenericResponseResult resultValue;

        public IeGenericResponseResult result
        {
            get
            {
                return this.resultValue;
            }
            internal set
            {
                this.resultValue = value;
            }
        }
        private NetGsmPowerLevelGetRsp.TagVALID optionalValid;

        public NetGsmPowerLevelGetRsp.TagVALID OptionalVALID
        {
            get
            {
                return this.optionalValid;
            }
            internal set
            {
                this.optionalValid = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult value0 = new IeGenericResponseResult();
            value0.Decode(frame, cursor, context);
            this.result = value0;
            if ((this.result.Result == 0))
            {
                NetGsmPowerLevelGetRsp.TagVALID value1 = new NetGsmPowerLevelGetRsp.TagVALID();
                value1.Decode(frame, cursor, context);
                this.OptionalVALID = value1;
            }
        }

        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            private byte powerLevelMode;

            public byte PowerLevelMode
            {
                get
                {
                    return this.powerLevelMode;
                }
                internal set
                {
                    this.powerLevelMode = value;
                }
            }
            private byte powerLevel;

            public byte PowerLevel
            {
                get
                {
                    return this.powerLevel;
                }
                internal set
                {
                    this.powerLevel = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PowerLevelMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
