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

	[MessageAttribute(MessageIdentity.NokiaCnCcTimerStart)]
	[ParentMessageAttribute(new byte[] { 0x05, 0x07, 0x00 }, typeof(NokiaV3Message))]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[Serializable]
	[DisplayName(@"CN CC Timer Start")]
	public class NokiaCnCcTimerStart : NokiaV3Message
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCcTimerStart));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnCcTimerStart(identity, data);
		}

		protected NokiaCnCcTimerStart(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public ushort ti
		{
			get;
			internal set;
		}

		public ushort ccTimer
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
			this.ti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.ccTimer = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
