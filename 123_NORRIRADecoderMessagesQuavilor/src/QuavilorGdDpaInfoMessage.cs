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
	[Message(MessageIdentity.QuavilorGdDpaInfoMessage)]
	[ParentMessage(new byte[]
	{
		4,
		(byte)3
	}, typeof(QuavilorMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GD DPA Info Message")]
	public class QuavilorGdDpaInfoMessage : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorGdDpaInfoMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorGdDpaInfoMessage(identity, data);
		}
		protected QuavilorGdDpaInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
