using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message(MessageIdentity.HiSiEsmBearer9Modify), ParentMessageAttribute(66940, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [DisplayName("ESM Bearer 9 Modify")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconEsmBearer9Modify : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer9Modify));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer9Modify(identity, data);
        }

        protected HiSiliconEsmBearer9Modify(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
