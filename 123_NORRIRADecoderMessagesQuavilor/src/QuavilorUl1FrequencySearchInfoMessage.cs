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
	[Message(MessageIdentity.UL1_FREQUENCY_SEARCH_INFO_MESSAGE_TYPE_ID)]
	[DisplayName("UL1 Frequency Search Info Message")]
	[ParentMessage(new byte[]
	{
		4,
		18
	}, typeof(QuavilorMessage))]
	public class QuavilorUl1FrequencySearchInfoMessage : QuavilorMessage
	{
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		protected QuavilorUl1FrequencySearchInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl1FrequencySearchInfoMessage(identity, data);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1FrequencySearchInfoMessage));
		}
	}
}
