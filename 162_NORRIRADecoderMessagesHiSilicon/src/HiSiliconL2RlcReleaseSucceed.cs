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
    [ParentMessage(66979, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("L2 RLC Release Success"), Message((MessageIdentity)64163), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconL2RlcReleaseSucceed : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2RlcReleaseSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			
            return new HiSiliconL2RlcReleaseSucceed(identity, data);
        }

        protected HiSiliconL2RlcReleaseSucceed(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
