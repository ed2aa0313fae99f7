using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(66850, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("RRC LTE To UTRA Reselection Fail")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(0xfa22)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public partial class HiSiliconRrcL2WReselectionFail : HiSiliconReportedDataMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2WReselectionFail));
        }

        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcL2WReselectionFail(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
