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
	[MessageIdentification.MessageAttribute(0x0000fc39)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[MessageIdentification.ParentMessageAttribute(0x0154e521, typeof(HiSiliconCommandResponseMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("GSM Rach Parameter Confirmation")]
	public class HiSiliconRachParameterCnf : HiSiliconCommandResponseMessage
	{
		
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRachParameterCnf));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRachParameterCnf(identity, data);
		}
		
		protected HiSiliconRachParameterCnf(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
