using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Message(MessageIdentity.L3ECC_EMM_GUTI_REALLOCATION_COMPLETE_UL)]
	[DisplayName("GUTI Reallocation Complete")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable()]
	[ParentMessage(new Byte[] {(byte)7, (byte)81}, typeof(EpsMmMessage))]
	public  class GutiReallocationComplete : EpsMmMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(GutiReallocationComplete));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new GutiReallocationComplete(identity, data);
		}
		protected GutiReallocationComplete(MessageIdentity identity, Frame data)
			:base(identity, data)
		{
		
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context); //decode base class
		}
	}
}
