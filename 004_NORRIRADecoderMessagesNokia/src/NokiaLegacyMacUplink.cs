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
	/// A Nokia Legacy MAC Uplink Frame
	/// </summary>
	[Serializable]
	[ParentMessageAttribute(145, typeof(NokiaLegacyGenericLayer1Uplink))]
	[MessageAttribute(MessageIdentity.Unknown)]
	public class NokiaLegacyMacUplink : NokiaLegacyGenericLayer1Uplink
	{
		public IeMacHeaderUL MacHeader { get; private set; }

		/// <summary>
		/// Identifies the RLC/MAC message carried in the uplink frame.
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

			// The MAC header is decoded here only to move the cursor past it, using a throwaway
			// DecoderContext. The result is dropped, and DecodeMessage decodes it again into
			// MacHeader.
			var temp = new IeMacHeaderUL();
			temp.Decode(frameAsDataFrame, cursor, new DecoderContext());


			originalContext.Direction = MessageDirection.Uplink;
			// This must follow the header decode, so that PayloadStart points just after the MAC
			// header, where the RLC/MAC message begins.
			originalContext.PayloadStart = cursor.BitPosition;
			var temp2 = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
			// The layer 3 stage runs under the relayed manager of the new context, which carries a
			// fresh NokiaLegacyMacUplink with Unknown identity.
			return Layer3Message.IdentifyMessage(temp2.RelayedHierarchyManager, cursor, frameAsDataFrame, temp2, typeof(GprsRlcMacUplinkMessage));

		}


		/// <summary>
		/// Factory method to create a NokiaLegacyMacUplink
		/// </summary>
		/// <param name="identity">The identity to give the message</param>
		/// <param name="frame">The frame containing the message</param>
		/// <returns>The recently created instance</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NokiaLegacyMacUplink(identity, frame);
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

			// Uplink is set before the header decode, so the context already reports the direction
			// while the header is read.
			context.Direction = MessageDirection.Uplink;

			// MacHeader stays null until DecodeMessage has run.
			MacHeader = new IeMacHeaderUL();
			MacHeader.Decode(frame, cursor, context);
		}

		/// <summary>
		/// Hidden constructor. To create instance of this class, use CreateMessage() instead!
		/// </summary>
		protected NokiaLegacyMacUplink(MessageIdentity identity, Frame frame) : base(identity, frame) { }
	}
}
