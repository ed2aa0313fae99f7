using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
	/// <summary>
	/// The VIAEtsCommandMessage class is used to parse a VIA internal ETS Command message
	/// frame.
	/// </summary>
	[Message(MessageIdentity.Unknown)]
	[ParentMessage(1, typeof(VIAMessage))]
	[MessagePath("Mode Reports;VIA")]
	[Serializable]
	public class VIAEtsCommandMessage : VIAMessage
	{
		byte messageVersion;

		ushort messageId;

		/// <summary>
		/// Gets the ETS Command message version.
		/// </summary>
		public byte MessageVersion
		{
			get
			{
				return this.messageVersion;
			}

			internal set
			{
				this.messageVersion = value;
			}
		}

		/// <summary>
		/// Gets the ETS Command message identifier.
		/// </summary>
		public ushort MessageId
		{
			get
			{
				return this.messageId;
			}

			internal set
			{
				this.messageId = value;
			}
		}

		/// <summary>
		/// Decodes the ETS Command frame.
		/// </summary>
		/// <param name="frame">The frame to decode.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The decoding context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			MessageVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		/// <summary>
		/// Identifies the message type.
		/// </summary>
		/// <param name="manager">The hierarchy manager.</param>
		/// <param name="cursor">The cursor to track the frame position.</param>
		/// <param name="frame">The frame to identify.</param>
		/// <param name="context">The context.</param>
		/// <returns>The potentially identified message.</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;

			if (cursor == null)
			{
				throw new ArgumentNullException(FrameworkConstants.cursorParameterName);
			}

			cursor.BitPosition += 8;
			int eventMessageId = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);

			return InternalIdentifyMessage(manager, frame, cursor, typeof(VIAEtsCommandMessage), context, eventMessageId);
		}

		static protected Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new VIAEtsCommandMessage(identity, frame);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VIAEtsCommandMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="frame">The frame to decode.</param>
		protected VIAEtsCommandMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
}
