using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(66846, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("RRC UTRA To LTE PLMN Search Success"), Message((MessageIdentity)64030), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconRrcW2LPlmnSearchSucceed : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LPlmnSearchSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			
            return new HiSiliconRrcW2LPlmnSearchSucceed(identity, data);
        }

        protected HiSiliconRrcW2LPlmnSearchSucceed(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
