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
	[System.ComponentModel.DisplayName("MMI_CALL_END_RSP")]
	[Serializable]
	[ParentMessageAttribute(new byte[] {
				32,
				146}, typeof(GenericIframe))]
	[MessageAttribute((MessageIdentity)41293)]
	public class MmiCallEndRsp : GenericIframe
	{
		private IeGenericResponseResult resultField;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiCallEndRsp));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MmiCallEndRsp(identity, data);
		}
		
		protected MmiCallEndRsp(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public IeGenericResponseResult result
		{
			get
			{
				return resultField;
			}
			internal set
			{
				resultField = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGenericResponseResult resultValue;
			{ // result
				resultValue = new IeGenericResponseResult();
				resultValue.Decode(frame, cursor, context);
				result = resultValue;
			}
		}
	}
}
