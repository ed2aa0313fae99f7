namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	[System.ComponentModel.DisplayName("ACU_UNIT_TYPE_GET_REQ")]
	[Serializable]
	[ParentMessageAttribute(new byte[] {
				0,
				16}, typeof(GenericIframe))]
	[MessageAttribute((MessageIdentity)41216)]
	public class AcuUnitTypeGetReq : GenericIframe
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuUnitTypeGetReq));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AcuUnitTypeGetReq(identity, data);
		}
		
		protected AcuUnitTypeGetReq(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
