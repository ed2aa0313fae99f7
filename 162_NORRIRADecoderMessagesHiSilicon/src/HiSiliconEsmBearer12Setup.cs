using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((MessageIdentity)64132)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(66948, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [DisplayName("ESM Bearer 12 Setup")]
    public partial class HiSiliconEsmBearer12Setup : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer12Setup));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer12Setup(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
