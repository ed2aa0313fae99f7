using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.ParentMessageAttribute(0x0195aaa5, typeof(HiSiliconReportedDataMessage))]
	[MessageIdentification.MessageAttribute(0x00fc5101)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("L2 PDCP Active Decipher")]
	[Serializable()]
	public partial class HiSiliconL2PdcpActiveDecipher : HiSiliconReportedDataMessage
	{
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpActiveDecipher));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2PdcpActiveDecipher(identity, data);
		}
		
		protected HiSiliconL2PdcpActiveDecipher(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
