#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// An internal MTU message.
	/// Implements the <see cref="NORRIRA.Decoder.Messages.Internal.InternalMessage" />
	/// </summary>
	/// <seealso cref="NORRIRA.Decoder.Messages.Internal.InternalMessage" />
	[Serializable]
	[Message(default(MessageIdentity))]
	[MessagePath("Mode Reports;MTU")]
	[ParentMessage(6, typeof(InternalMessage))]
	public partial class InternalMtuMessage : InternalMessage
	{
        protected InternalMtuMessage(MessageIdentity identity, Frame data) : base(identity, data) { }
		/// <summary>
		/// Identifies the message.
		/// </summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="frame">The frame.</param>
		/// <param name="context">The context.</param>
		/// <returns>The message; otherwise null.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			DataModel.DataFrame dataFrame = frame as DataModel.DataFrame;
			// Without a caller's cursor, a fresh one spanning the whole frame length is used, so
			// identification starts at the frame's first byte.
			if (null == cursor)
				cursor = new DataModel.Cursor<byte>(dataFrame.Length, false);
			// Looks for a registered child message keyed by the frame's producer identity rather
			// than by a value read from the data.
			DataModel.Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(InternalMtuMessage), context, (int)frame.ProducerIdentity);
			// When no child matches, the frame is still returned as a plain InternalMtuMessage
			// instead of null.
			if (null == message)
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(InternalMtuMessage));
			return message;
		}

		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="frame">The frame.</param>
		/// <returns>The message.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new InternalMtuMessage(identity, frame);
		}
	}
}


#pragma warning restore 1591
