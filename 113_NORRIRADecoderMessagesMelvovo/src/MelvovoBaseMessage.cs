/*
 * Root of the Melvovo message tree. IdentifyMessage sends object frames, keyed by their Identity,
 * into the shared lookup under this type. It relays raw data frames whose first byte is 0x02 into
 * the generic internal decoder. Any other frame gives null, whether it has another kind, fewer
 * than two bytes or another first byte, so no message is produced. CreateMessage and the private
 * constructor build a bare base message that serves as the relay's placeholder parent.
 * DecodeMessage only marks a message decoded.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Melvovo
{
	/// <summary>
	/// Base for all Melvovo reports. Frames it cannot identify produce no message.
	/// </summary>
	// A base names no message (Unknown, as 322's ETS bases and 354's relays): UnknownMessage is 051's RR system
	// information placeholder, and one identity declared by two decoders' types stops the message manager.
	[MessageAttribute(MessageIdentity.Unknown)]
	[ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath("Mode Reports;Melvovo")]
	[Serializable]
    public class MelvovoBaseMessage : DecodedMessage
	{
		protected MelvovoBaseMessage(MessageIdentity identity, ObjectFrame data)
			: base(identity, data)
		{ }

		/// <summary>
		/// Takes any Frame, not just an ObjectFrame, so CreateMessage can wrap a raw data frame.
		/// </summary>
		private MelvovoBaseMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{ }

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			ObjectFrame objectFrame = frame as ObjectFrame;

			if (objectFrame != null)
			{
				return
					InternalIdentifyMessage(
						manager,
						frame,
						cursor,
						typeof(MelvovoBaseMessage),
						context,
						(int)objectFrame.Identity);
			}

			DataFrame dataFrame = frame as DataFrame;

			if (dataFrame == null)
			{
				return null;
			}

			// A data frame needs at least two bytes, so a one-byte frame holding 0x02 still yields
			// null.
			if (dataFrame.Length < 2)
			{
				return null;
			}

			if (cursor == null)
			{
				// With no cursor supplied, a new byte cursor over the whole frame is used, so the
				// type comes from its first byte.
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}

			int liArFrameType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

			// The type byte picks the route: 0x02 relays, and every other value gives null.
			switch (liArFrameType)
			{
				case 0x02:
					// The placeholder is a base message with identity UnknownMessage over the raw
					// frame, built through the private Frame constructor.
					GenericInternalIdentificationContext internalContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.UnknownMessage, frame));
					// The relayed payload starts at the cursor's bit position as taken after the
					// type byte is read.
					internalContext.PayloadStart = cursor.BitPosition;
					// The relayed root type is set on the context before identification is handed
					// to the relayed hierarchy manager.
					context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
					return GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage));
                default:
                    return null;
			}
		}

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new MelvovoBaseMessage(identity, data);
		}

		protected override void DecodeMessage()
		{
			// The base holds no fields of its own, so decoding only sets the state.
			MessageState = MessageState.Decoded;
		}
	}
}
