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
	[DisplayName("CSH_SYSTEM_GET_RSP")]
	[ParentMessageAttribute(new byte[] { 96, 139 }, typeof(GenericIframe))]
	[MessageAttribute(MessageIdentity.CshSystemGetRsp)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public
	class
	CshSystemGetRsp
		:
		GenericIframe
	{
		//P
		private IeGenericResponseResult _result;

		//P
		private byte _enabledSystems;

		/// <summary>
		/// IdentifyMessage function will return the type (class) of the message
		/// </summary><param name="manager"></param><param name="cursor"></param><param name="data"></param><param name="context"></param><returns></returns>
		protected
		static
		Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshSystemGetRsp));
		}
		/// <summary>
		/// CreateMessage function will return the message class
		/// </summary><param name="identity"></param><param name="data"></param><returns></returns>
		protected
		static
		Message
		CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new CshSystemGetRsp(identity, data));
		}
		protected
		CshSystemGetRsp(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary>
		/// result, This member will return "IeGenericResponseResult"
		/// </summary>
		public
		IeGenericResponseResult
		result
		{
			get
			{
				return this._result;
			}
			internal
			set
			{
				this._result = value;
			}
		}

		/// <summary>
		/// EnabledSystems, This member will return "byte"
		/// </summary>
		public
		byte
		EnabledSystems
		{
			get
			{
				return this._enabledSystems;
			}
			internal
			set
			{
				this._enabledSystems = value;
			}
		}


		#region DecodeMessage
		protected
		internal
		override
		void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				IeGenericResponseResult result = new IeGenericResponseResult();
				result.Decode(frame, cursor, context);
				this.result = result;
			}
			//EnabledSystems
			{
				this.EnabledSystems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
		#endregion DecodeMessage
	}
}
