using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.MessageAttribute(0x0000fa4f)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[MessageIdentification.ParentMessageAttribute(0x0001054f, typeof(HiSiliconReportedDataMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("EMM Attach Request")]
	public partial class HiSiliconEmmAttachRequest : HiSiliconReportedDataMessage
	{
		
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmAttachRequest));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEmmAttachRequest(identity, data);
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
