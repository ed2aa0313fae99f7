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
	[System.ComponentModel.DisplayName("CSH_SYSTEM_SET_RSP")]
	[Serializable]
	[ParentMessageAttribute(new byte[] {
				96,
				138}, typeof(GenericIframe))]
	[MessageAttribute((MessageIdentity)41365)]
	public class CshSystemSetRsp : GenericIframe
	{
		private IeGenericResponseResult resultField;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshSystemSetRsp));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CshSystemSetRsp(identity, data);
		}
		
		protected CshSystemSetRsp(MessageIdentity identity, Frame data) : 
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
