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
	[System.ComponentModel.DisplayName("CSH_CHANNEL_IDLE_GET_RSP")]
	[Serializable]
	[ParentMessageAttribute(new byte[] {
				96,
				135}, typeof(GenericIframe))]
	[MessageAttribute((MessageIdentity)41359)]
	public class CshChannelIdleGetRsp : GenericIframe
	{
		private IeGenericResponseResult resultField;
		private TagVALID optionalVALIDField;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelIdleGetRsp));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CshChannelIdleGetRsp(identity, data);
		}
		
		protected CshChannelIdleGetRsp(MessageIdentity identity, Frame data) : 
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
		
		public TagVALID OptionalVALID
		{
			get
			{
				return optionalVALIDField;
			}
			internal set
			{
				optionalVALIDField = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{ // result
				IeGenericResponseResult resultValue = new IeGenericResponseResult();
				resultValue.Decode(frame, cursor, context);
				result = resultValue;
			}
			TagVALID validValue;
			if ((result.Result == 0))
			{ // OptionalValid
				validValue = new TagVALID();
				validValue.Decode(frame, cursor, context);
				OptionalVALID = validValue;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		[Serializable]
		public class TagVALID
		{
			private byte modeField;
			private IeChannelList channelListField;
			
			public byte Mode
			{
				get
				{
					return modeField;
				}
				internal set
				{
					modeField = value;
				}
			}
			
			public IeChannelList ChannelList
			{
				get
				{
					return channelListField;
				}
				internal set
				{
					channelListField = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeChannelList channelListValue;
				{ // ChannelList
					channelListValue = new IeChannelList();
					channelListValue.Decode(frame, cursor, context);
					ChannelList = channelListValue;
				}
			}
		}
	}
}
