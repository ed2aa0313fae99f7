using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Layer3Rtch6BitMiniMessage = 0x39(label/ mgs_type_id)
	/// Rtch6BitMiniResetPdu = 0x61f1/ message_id
	/// </summary>
	[ParentMessageAttribute(0x39, typeof(Layer3Rtch6BitMiniMessage))]
	[MessageAttribute((MessageIdentity)0x61f1)]
	[DisplayName("Reset PDU")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Rtch6BitMiniResetPdu : Layer3Rtch6BitMiniMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch6BitMiniResetPdu));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new Rtch6BitMiniResetPdu(identity, data);
		}

		protected Rtch6BitMiniResetPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
