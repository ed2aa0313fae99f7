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
	[System.ComponentModel.DisplayName("MMI_LOG_SET_REQ")]
	[Serializable]
	[ParentMessageAttribute(new byte[] {
				32,
				2}, typeof(GenericIframe))]
	[MessageAttribute((MessageIdentity)41268)]
	public class MmiLogSetReq : GenericIframe
	{
		private IeGenericMMIUnits mmiUnitsField;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiLogSetReq));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MmiLogSetReq(identity, data);
		}
		
		protected MmiLogSetReq(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public IeGenericMMIUnits MMIUnits
		{
			get
			{
				return mmiUnitsField;
			}
			internal set
			{
				mmiUnitsField = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGenericMMIUnits mmiUnitsValue;
			{ // MMIUnits
				mmiUnitsValue = new IeGenericMMIUnits();
				mmiUnitsValue.Decode(frame, cursor, context);
				MMIUnits = mmiUnitsValue;
			}
		}
	}
}
