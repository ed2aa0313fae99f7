namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(66958, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)64142)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.ComponentModel.DisplayName("ESM Bearer 15 Modify")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class HiSiliconEsmBearer15Modify : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer15Modify));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer15Modify(identity, data);
        }

        protected HiSiliconEsmBearer15Modify(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
