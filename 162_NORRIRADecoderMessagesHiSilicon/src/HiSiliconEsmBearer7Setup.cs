using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(66933, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("ESM Bearer 7 Setup")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(0xfa75)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconEsmBearer7Setup : HiSiliconReportedDataMessage
    {

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer7Setup));
        }

        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer7Setup(identity, data);
        }

        protected HiSiliconEsmBearer7Setup(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
