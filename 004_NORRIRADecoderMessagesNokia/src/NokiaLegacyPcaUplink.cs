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
	/// A Nokia Legacy PCA Uplink Frame
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(225, typeof(NokiaLegacyGenericLayer1Uplink))]
	[MessageAttribute(MessageIdentity.Unknown)]
	public class NokiaLegacyPcaUplink : NokiaLegacyGenericLayer1Uplink
	{

		/// <summary>
		/// Identifies the packet control acknowledgement carried in the uplink frame.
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
			// The frame is expected to be a DataFrame, since its raw bytes are read below. A null
			// cursor is rejected with ArgumentException.
			var frameAsDataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentException(MessageTexts.PassNullElementNotValue);

			// Direction is set on the shared identification context before anything is relayed, so
			// later stages see an uplink frame.
			originalContext.Direction = MessageDirection.Uplink;

			// Byte 13 picks the acknowledgement format, so the frame must hold at least 14 bytes.
			// For example, 225 selects the 8-bit form and any other value, such as 0, selects the
			// 11-bit form.
			int subType = frameAsDataFrame.Data[13];

			if (subType == 225)
			{
				// PayloadStart is recorded before the layer 3 context is built from
				// originalContext. The cursor has not moved in this method, so the payload begins
				// where this message begins.
				originalContext.PayloadStart = cursor.BitPosition;
				var temp = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
				return Layer3Message.IdentifyMessage(temp.RelayedHierarchyManager, cursor, frameAsDataFrame, temp, typeof(PacketControlAcknowledgement8Bit));
			}
			else
			{
				originalContext.PayloadStart = cursor.BitPosition;
				var temp = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
				return Layer3Message.IdentifyMessage(temp.RelayedHierarchyManager, cursor, frameAsDataFrame, temp, typeof(PacketControlAcknowledgement11Bit));
			}
		}




		/// <summary>
		/// Factory method to create a NokiaLegacyPcaUplink
		/// </summary>
		/// <param name="identity">The identity to give the message</param>
		/// <param name="frame">The frame containing the message</param>
		/// <returns>The recently created instance</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaLegacyPcaUplink(identity, frame);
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
			// This frame type adds no fields of its own; only the base layer 1 data is decoded.
			base.DecodeMessage(frame, cursor, context);
		}

		/// <summary>
		/// Hidden constructor. To create instance of this class, use CreateMessage() instead!
		/// </summary>
		protected NokiaLegacyPcaUplink(MessageIdentity identity, Frame frame) : base(identity, frame) { }
	}
}
