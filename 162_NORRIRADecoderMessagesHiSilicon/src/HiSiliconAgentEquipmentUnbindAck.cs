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

    [MessageAttribute((MessageIdentity)65478)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Equipment Unbind Acknowledgement")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [ParentMessageAttribute(1342177360, typeof(HiSiliconCommandResponseMessage))]
    [Serializable]
    public class HiSiliconAgentEquipmentUnbindAck : HiSiliconCommandResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentEquipmentUnbindAck));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconAgentEquipmentUnbindAck(identity, data);
        }

        protected HiSiliconAgentEquipmentUnbindAck(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
