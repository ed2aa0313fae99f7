using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[Message(MessageIdentity.QuavilorGpTrchBlerInfoMessage)]
	[ParentMessage(new byte[]
	{
		4,
		(byte)1
	}, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GP Trch BLER Info Message")]
	public partial class QuavilorGpTrchBlerInfoMessage : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorGpTrchBlerInfoMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorGpTrchBlerInfoMessage(identity, data);
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
