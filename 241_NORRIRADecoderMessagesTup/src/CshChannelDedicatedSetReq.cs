namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	[Serializable]
	[MessageAttribute(MessageIdentity.CshChannelDedicatedSetReq)]
	[ParentMessageAttribute(new byte[] { 96, 8 }, typeof(GenericIframe))]
	[DisplayName("CSH_CHANNEL_DEDICATED_SET_REQ")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public
	class
	CshChannelDedicatedSetReq
		:
		GenericIframe
	{
		//P
		private byte _mode;

		//P
		private IeChannelList _channelList;

		/// <summary>
		/// IdentifyMessage function will return the type (class) of the message
		/// </summary><param name="manager"></param><param name="cursor"></param><param name="data"></param><param name="context"></param><returns></returns>
		protected
		static
		Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelDedicatedSetReq));
		}
		/// <summary>
		/// CreateMessage function will return the message class
		/// </summary><param name="identity"></param><param name="data"></param><returns></returns>
		protected
		static
		Message
		CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new CshChannelDedicatedSetReq(identity, data));
		}
		protected
		CshChannelDedicatedSetReq(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary>
		/// Mode, This member will return "byte"
		/// </summary>
		public
		byte
		Mode
		{
			get
			{
				return this._mode;
			}
			internal
			set
			{
				this._mode = value;
			}
		}

		/// <summary>
		/// ChannelList, This member will return "IeChannelList"
		/// </summary>
		public
		IeChannelList
		ChannelList
		{
			get
			{
				return this._channelList;
			}
			internal
			set
			{
				this._channelList = value;
			}
		}


		#region DecodeMessage
		protected
		internal
		override
		void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			//Mode
			{
				this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			{
				IeChannelList ChannelList = new IeChannelList();
				ChannelList.Decode(frame, cursor, context);
				this.ChannelList = ChannelList;
			}
		}
		#endregion DecodeMessage
	}
}
