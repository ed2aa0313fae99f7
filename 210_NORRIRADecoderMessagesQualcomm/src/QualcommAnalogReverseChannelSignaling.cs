using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Message((MessageIdentity) 26909)]
	[ParentMessage(4125, typeof(QualcommCdmaLogrecordMessage))]
	[DisplayName("Undecoded analog reverse channel signalling message")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommAnalogReverseChannelSignaling : QualcommCdmaLogrecordMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAnalogReverseChannelSignaling));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommAnalogReverseChannelSignaling(identity, data);
		}
		protected QualcommAnalogReverseChannelSignaling(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
