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
	[DisplayName("MMI_AUDIO_PATH_MODE_GET_REQ")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new byte[] { 32, 9 }, typeof(GenericIframe))]
	[MessageAttribute(MessageIdentity.MmiAudioPathModeGetReq)]
	public
	class
	MmiAudioPathModeGetReq
		:
		GenericIframe
	{
		/// <summary>
		/// IdentifyMessage function will return the type (class) of the message
		/// </summary><param name="manager"></param><param name="cursor"></param><param name="data"></param><param name="context"></param><returns></returns>
		protected
		static
		Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAudioPathModeGetReq));
		}
		/// <summary>
		/// CreateMessage function will return the message class
		/// </summary><param name="identity"></param><param name="data"></param><returns></returns>
		protected
		static
		Message
		CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new MmiAudioPathModeGetReq(identity, data));
		}
		protected
		MmiAudioPathModeGetReq(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}


		#region DecodeMessage
		protected
		internal
		override
		void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion DecodeMessage
	}
}
