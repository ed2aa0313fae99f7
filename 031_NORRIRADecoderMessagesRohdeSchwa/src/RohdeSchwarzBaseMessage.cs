/*
 * Defines the root message type of the RohdeSchwarz package and how a frame becomes one.
 * IdentifyMessage rejects anything that is not a DataFrame at least 2 long. Frames from producer
 * 65329 are first offered to the GenericInternalMessage hierarchy, then to this type's own
 * hierarchy. Other frames become this root type directly. Decoding is lazy: the parameterless
 * override runs once, creates a new cursor over the frame and calls the virtual overload, which
 * subclasses fill in.
 */
#region Imported types

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using System;
using System.Resources;

#endregion

namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
	#region RohdeSchwarzBaseMessage

	/// <summary>
	/// Root message of message package RohdeSchwarz
	/// </summary>
	[Serializable]
	[Message((MessageIdentity)44289)]
	[ParentMessage(0, typeof(DecodedMessage))]
	[MessagePath("Mode Reports;RohdeSchwarz")]
	public class RohdeSchwarzBaseMessage : DecodedMessage
	{
		#region Methods

		/// <summary>
		/// Empty at the root; subclasses override it to read their fields from the frame at the
		/// cursor.
		/// </summary>
		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			// Non-data frames and frames shorter than 2 return null, so this hierarchy claims
			// nothing.
			if (dataFrame == null || dataFrame.Length < 2)
				return null;

			// A caller that passes no cursor gets a new one sized to the frame length.
			if (cursor == null)
				cursor = new Cursor<byte>(dataFrame.Length);

			//------------------------------------------------------------
			// Check if this is a relayed message
			//------------------------------------------------------------		
			if ((int)frame.ProducerIdentity == 65329)
			{
				// The wrapping context carries a root message created with identity 0, and its
				// payload starts at the cursor's current bit position.
				GenericInternalIdentificationContext internalContext = new GenericInternalIdentificationContext(
					context,
					CreateMessage((MessageIdentity)0, frame));
				((MessageIdentificationContext)internalContext).PayloadStart = cursor.BitPosition;

				// This is set before the relayed identification call below, which runs against the
				// relayed hierarchy manager.
				context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));

				Message relayedMessage = GenericInternalMessage.IdentifyMessage(
					context.RelayedHierarchyManager,
					cursor,
					frame,
					internalContext,
					typeof(GenericInternalMessage));

				if (relayedMessage != null)
					return relayedMessage;

				// When the relayed hierarchy returns null, identification falls back to this root
				// type with true as the last argument; the subclass passes null there.
				return InternalIdentifyMessage(manager, frame, cursor, typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzBaseMessage), context, true);
			}

			// Frames from any other producer are created as this root type without trying the
			// relayed path.
			return InternalCreateMessage(manager, dataFrame, typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzBaseMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzBaseMessage(identity, frame);
		}

		#endregion

		#region DecodedMessage overrides

		protected sealed override void DecodeMessage()
		{
			// The guard makes repeated calls a no-op once decoding has succeeded.
			if (IsDecoded)
				return;

			// The cast throws if Frame is not a DataFrame; IdentifyMessage returns null for such
			// frames before any message is made.
			DataFrame dataFrame = (DataFrame)Frame;
			// Decoding always starts from a new cursor, independent of any cursor used during
			// identification.
			Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length);
			DecodeMessage(dataFrame, cursor, this.Context);
			// This is set only after the overload returns, so a decode that throws leaves it false
			// and a later call tries again.
			IsDecoded = true;
		}
		#endregion
		#region Constructors

		protected RohdeSchwarzBaseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
		#endregion
	}
	#endregion
}
