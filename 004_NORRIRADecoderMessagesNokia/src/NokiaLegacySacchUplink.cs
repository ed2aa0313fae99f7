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
	/// A Nokia Legacy SACCH Uplink Frame
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.Unknown)]
	[ParentMessageAttribute(112, typeof(NokiaLegacyGenericLayer1Uplink))]
	public class NokiaLegacySacchUplink : NokiaLegacyGenericLayer1Uplink
	{
		/// <summary>
		/// DecodeMessage sets at most one of the two headers, chosen by byte 18; the other stays
		/// null.
		/// </summary>
		IeLayer2Header_SACCH optionalLayer2Header;
		IeLayer1SacchUplinkHeader optionalLayer1Header;
		public IeLayer2Header_SACCH OptionalLayer2Header
		{
			get
			{
				return optionalLayer2Header;
			}
			private set
			{
				optionalLayer2Header = value;
			}
		}
		public IeLayer1SacchUplinkHeader OptionalLayer1Header
		{
			get
			{
				return optionalLayer1Header;
			}
			private set
			{
				optionalLayer1Header = value;
			}
		}

		/// <summary>
		/// Identifies the layer 3 message carried in the uplink SACCH frame.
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
			var frameAsDataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentException(MessageTexts.PassNullElementNotValue);

			originalContext.Direction = MessageDirection.Uplink;

			// The length test keeps the read of byte 18 in range. A frame of 18 bytes or fewer
			// takes the short PDU path.
			if (frameAsDataFrame.Data.Count > 18)
			{
				// A nonzero value in the low two bits of byte 18 means a layer 2 header is
				// present. For example, 0x05 & 0x3 = 1 takes this branch, while 0x04 & 0x3 = 0
				// does not.
				if ((frameAsDataFrame.Data[18] & 0x3) != 0)
				{
					var temp1 = new IeLayer2Header_SACCH();
					// The header is decoded only to move the cursor past it; the result is
					// dropped.
					temp1.Decode(frameAsDataFrame, cursor, new DecoderContext());

					originalContext.PayloadStart = cursor.BitPosition;

					var temp2 = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
					return Layer3Message.IdentifyMessage(temp2.RelayedHierarchyManager, cursor, frameAsDataFrame, temp2, typeof(UmtsLayer3Message));

				}
				else
				{
					// Without a layer 2 header, 16 bits are skipped before the RR short PDU. This
					// must stay in step with the layer 1 header that DecodeMessage reads on the
					// same branch.
					cursor.BitPosition += 16;
					originalContext.PayloadStart = cursor.BitPosition;
					var temp2 = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
					return Layer3Message.IdentifyMessage(temp2.RelayedHierarchyManager, cursor, frameAsDataFrame, temp2, typeof(RrShortPduUplinkMessage));
				}
			}
			else
			{
				cursor.BitPosition += 16;
				originalContext.PayloadStart = cursor.BitPosition;
				var temp2 = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
				return Layer3Message.IdentifyMessage(temp2.RelayedHierarchyManager, cursor, frameAsDataFrame, temp2, typeof(RrShortPduUplinkMessage));
			}
		}

		/// <summary>
		/// Factory method to create a NokiaLegacySacchUplink
		/// </summary>
		/// <param name="identity">The identity to give the message</param>
		/// <param name="frame">The frame containing the message</param>
		/// <returns>The recently created instance</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaLegacySacchUplink(identity, frame);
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
			base.DecodeMessage(frame, cursor, context);

			context.Direction = MessageDirection.Uplink;

			// This is the same test as in IdentifyMessage. Both must pick the same branch, or the
			// decoded header will not match the identified payload.
			if (frame.Data.Count > 18)
			{
				if ((frame.Data[18] & 0x3) != 0)
				{
					OptionalLayer2Header = new IeLayer2Header_SACCH();
					OptionalLayer2Header.Decode(frame, cursor, context);

					// The layer 2 length field is stored as PacketLength in the message's own
					// context, for later decoding of the payload.
					base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.PacketLength, (uint)OptionalLayer2Header.lengthField.Length);

				}
				else
				{
					OptionalLayer1Header = new IeLayer1SacchUplinkHeader();

					OptionalLayer1Header.Decode(frame, cursor, context);

				}
			}
			else
			{
				OptionalLayer1Header = new IeLayer1SacchUplinkHeader();

				OptionalLayer1Header.Decode(frame, cursor, context);
			}
		}

		/// <summary>
		/// Hidden constructor. To create instance of this class, use CreateMessage() instead!
		/// </summary>
		protected NokiaLegacySacchUplink(MessageIdentity identity, Frame frame) : base(identity, frame) { }
	}
}
