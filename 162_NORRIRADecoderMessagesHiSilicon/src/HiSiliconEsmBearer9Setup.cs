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

    [MessageAttribute((MessageIdentity)64123)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ESM Bearer 9 Setup")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute(66939, typeof(HiSiliconReportedDataMessage))]
    [Serializable]
    public class HiSiliconEsmBearer9Setup : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer9Setup));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer9Setup(identity, data);
        }

        protected HiSiliconEsmBearer9Setup(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
