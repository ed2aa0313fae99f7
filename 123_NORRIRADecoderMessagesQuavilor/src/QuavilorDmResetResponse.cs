namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.DM_RESET_RESPONSE)]
	[ParentMessage(new byte[] { 0, 0x5 }, typeof(QuavilorMessage))]
	[DisplayName("DM Reset Response")]
	public class QuavilorDmResetResponse : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmResetResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmResetResponse(identity, data);
		}

		protected QuavilorDmResetResponse(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
