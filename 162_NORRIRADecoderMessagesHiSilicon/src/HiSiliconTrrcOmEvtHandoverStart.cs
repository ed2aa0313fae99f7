using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)64210)]
	[DisplayName("T-RRC Event Handover Start")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
	[ParentMessage(67853, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconTrrcOmEvtHandoverStart : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtHandoverStart));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconTrrcOmEvtHandoverStart(identity, data);
		}

		protected HiSiliconTrrcOmEvtHandoverStart(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
