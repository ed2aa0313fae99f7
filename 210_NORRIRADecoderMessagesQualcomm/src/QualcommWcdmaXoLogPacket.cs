using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessage(18294, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("WCDMA XO Log Packet")]
	[Message(MessageIdentity.QUALCOMM_WCDMA_XO_LOG_PACKET)]
	public class QualcommWcdmaXoLogPacket : QualcommWcdmaLogrecordMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaXoLogPacket));

		protected static Message CreateMessage(MessageIdentity identity, Frame data) => new QualcommWcdmaXoLogPacket(identity, data);

		protected QualcommWcdmaXoLogPacket(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
