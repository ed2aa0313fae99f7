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
    [ParentMessage(66896, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("EMM Attach Accomplish"), Message((MessageIdentity)64080), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    public class HiSiliconEmmAttachAcomplish : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmAttachAcomplish));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			
            return new HiSiliconEmmAttachAcomplish(identity, data);
        }

        protected HiSiliconEmmAttachAcomplish(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
