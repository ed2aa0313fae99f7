using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.MessageAttribute(0x00fc5036)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[MessageIdentification.ParentMessageAttribute(0x0195a4eb, typeof(HiSiliconReportedDataMessage))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("RRC Handover Succeed")]
	[Serializable()]
	public partial class HiSiliconRrcHandoverSucceed : HiSiliconReportedDataMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcHandoverSucceed));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcHandoverSucceed(identity, data);
		}
		
		protected HiSiliconRrcHandoverSucceed(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
