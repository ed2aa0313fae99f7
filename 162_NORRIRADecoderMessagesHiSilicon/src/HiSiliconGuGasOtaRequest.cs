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

    [MessageAttribute((MessageIdentity)64601)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GAS Over-the-Air Request")]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute(22192133, typeof(HiSiliconCommandRequestMessage))]
    [Serializable]
    public class HiSiliconGuGasOtaRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch guSwitch;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGasOtaRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGasOtaRequest(identity, data);
        }

        protected HiSiliconGuGasOtaRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public GuSwitch GuSwitch
        {
            get
            {
                return this.guSwitch;
            }

            internal set
            {
                this.guSwitch = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int value = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)value;
        }
    }
}
