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
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[]
	{
		4,
		(byte)0
	}, typeof(QuavilorMessage))]
	[Message(MessageIdentity.QuavilorGpPowerControlInfoMessage)]
	[DisplayName("GP Power Control Info Message")]
	public partial class QuavilorGpPowerControlInfoMessage : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorGpPowerControlInfoMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorGpPowerControlInfoMessage(identity, data);
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
