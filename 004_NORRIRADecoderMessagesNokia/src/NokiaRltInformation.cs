namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[MessageAttribute(MessageIdentity.NokiaRltInformation)]
	[ParentMessageAttribute(196615, typeof(NokiaLegacyTraceMessage))]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[Serializable]
	[DisplayName(@"RLT Report")]
	public class NokiaRltInformation : NokiaLegacyTraceMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaRltInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaRltInformation(identity, data);
		}

		protected NokiaRltInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte RLT_Value
		{
			get;
			internal set;
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.RLT_Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
