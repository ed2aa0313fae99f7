using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// A Nokia Legacy SDCCH/FACCH Uplink Frame
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(128, typeof(NokiaLegacyGenericLayer1Uplink))]
	[MessageAttribute(MessageIdentity.Unknown)]
	public class NokiaLegacySdcchFacchUplink : NokiaLegacyGenericLayer1Uplink
	{

		/// <summary>
		/// Identifies the SDCCH message carried in the uplink frame.
		/// Must be a static method of the specific subclass.
		/// </summary>
		/// <param name="manager">Not used, the relayed manager is used instead</param>
		/// <param name="cursor">The cursor that points to the next message in the frame</param>
		/// <param name="frame">The frame containing the message</param>
		/// <param name="originalContext">The current identification context</param>
		/// <returns>The identified message</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			// The frame is expected to be a DataFrame. A null cursor is rejected with
			// ArgumentException before any context state changes.
			var frameAsDataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentException(MessageTexts.PassNullElementNotValue);

			originalContext.Direction = MessageDirection.Uplink;

			// No header is skipped here: the cursor position on entry is taken as the payload
			// start, so the SDCCH message is identified from where this message begins.
			originalContext.PayloadStart = cursor.BitPosition;
			// The new context wraps a fresh NokiaLegacySdcchFacchUplink with Unknown identity.
			// Identification continues under its relayed manager, not the manager parameter.
			var temp = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
			return Layer3Message.IdentifyMessage(temp.RelayedHierarchyManager, cursor, frameAsDataFrame, temp, typeof(L2SdcchMessage));
		}



		/// <summary>
		/// Factory method to create a NokiaLegacySdcchFacchUplink
		/// </summary>
		/// <param name="identity">The identity to give the message</param>
		/// <param name="frame">The frame containing the message</param>
		/// <returns>The recently created instance</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaLegacySdcchFacchUplink(identity, frame);
		}

		/// <summary>
		/// Message decoding, uses the given cursor to decode the correct data from the frame. The specified 
		/// context will be used to read additional data (ie. encoded element lengths) and save decoded data in the context
		/// </summary>
		/// <param name="frame">The frame containing the message</param>
		/// <param name="cursor">The current place in the frame where this message is expected to start</param>
		/// <param name="context">The current decoding context</param>
		override internal protected void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// This frame type adds no fields of its own; the payload is left to the identified
			// layer 2 message.
			base.DecodeMessage(frame, cursor, context);
		}

		/// <summary>
		/// Hidden constructor. To create instance of this class, use CreateMessage() instead!
		/// </summary>
		protected NokiaLegacySdcchFacchUplink(MessageIdentity identity, Frame frame) : base(identity, frame) { }
	}
}
