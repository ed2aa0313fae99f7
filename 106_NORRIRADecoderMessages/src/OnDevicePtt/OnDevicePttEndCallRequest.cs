using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	/// <summary>
	/// Decoded message: PTT End Call Request.
	/// </summary>
    [Message(MessageIdentity.OnDevice_PttEndCallRequest)]
	[ParentMessage(new Byte[] { 22, 1 }, typeof (OnDevicePttMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PTT End Call Request")]
	[Serializable]
	public class OnDevicePttEndCallRequest : OnDevicePttMessage
	{
		/// <summary>
		/// <b>Internal only.</b> Perform identification of messages; called
		/// by framework.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (OnDevicePttEndCallRequest));
		}

		/// <summary>
		/// <b>Internal only.</b> Create message instance; called by framework.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttEndCallRequest(identity, data);
		}

		/// <summary>
		/// <b>Internal only.</b> Constructor.
		/// </summary>
		protected OnDevicePttEndCallRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{}

		/// <summary>
		/// <b>Internal only.</b> Perform decoding of message; called by framework.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

	}
}
