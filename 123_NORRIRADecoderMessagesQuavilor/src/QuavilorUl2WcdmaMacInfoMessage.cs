using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.UL2_WCDMA_MAC_INFO_MESSAGE_TYPE_ID)]
	[DisplayName("UL2 WCDMA Mac Info Message")]
	[ParentMessage(new byte[]
	{
		4,
		54
	}, typeof(QuavilorMessage))]
	public class QuavilorUl2WcdmaMacInfoMessage : QuavilorMessage
	{
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		protected QuavilorUl2WcdmaMacInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl2WcdmaMacInfoMessage(identity, data);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl2WcdmaMacInfoMessage));
		}
	}
}
