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
	/// <summary>
	/// Internal message asking the MM layer about the status of the U(CS) and UP(PS) states
	/// </summary>
	[MessageIdentification.ParentMessageAttribute(0x0155bbb2, typeof(HiSiliconCommandRequestMessage))]
	[MessageIdentification.MessageAttribute(0x00fc5140)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("MM State Request")]
	public partial class HiSiliconGuMmStateReq : HiSiliconCommandRequestMessage
	{
		
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuMmStateReq));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuMmStateReq(identity, data);
		}
		
		protected HiSiliconGuMmStateReq(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
