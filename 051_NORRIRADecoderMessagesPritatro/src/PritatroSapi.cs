/*
 * Identifies which message a frame holds and decodes the header fields common to its subclasses.
 * IdentifyMessage reads a direction byte and a SAPI byte, skips a 16-bit field and decodes an LLC
 * element, then branches on the SAPI byte. A SAPI byte of 7, or of 1 with a following low nibble
 * of 8 or 10, is handed to Layer 3 identification as UmtsLayer3Message. Other SAPI byte 1 frames
 * become PritatroGsmGprsL3MessageReport, and any other value returns null. DecodeMessage reads the
 * same fields into properties, then rewinds the cursor so subclasses start again at the length
 * field.
 */
namespace NORRIRA.Decoder.Messages.Pritatro
{
	using System;
	using System.Text;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Windows.Forms;
	// System.Windows.Forms has a Message and a Cursor too; these are the data model's.
	using Message = NORRIRA.DataModel.Message;
	using Cursor = NORRIRA.DataModel.Cursor;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// PRITATRO_SAPI(IdentityRepository.MessageIdentity.PritatroSapi)
	/// </summary>	
	[Serializable]
	[MessageAttribute(MessageIdentity.PritatroSapi)]
	[ParentMessageAttribute(new ushort[] {3,1032}, typeof(PritatroGeneralFormatMessage))]
	public class PritatroSapi : PritatroGeneralFormatMessage
	{		
		private byte _sapi;
		private ushort _headerLengthOfLlcFrame;
		private byte _pritatroSapiDirection;
		private IeAbstractLlcMessage _abstractLlcMessage;

		#region Extracting Functions
		[SuppressMessage("Microsoft.Usage","CA1801",Justification="Parameter manager not needed but signature must be this way")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;

			// Without a cursor, identification starts from a fresh cursor spanning the whole
			// frame.
			if (cursor == null)
				cursor = new Cursor<byte>(dataFrame.Length, false);

			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.PritatroSapi, frame));
			// This fresh context is used only for the probe decode below, so the caller's context
			// gets nothing from it.
			DecoderContext contexttest = new DecoderContext();

			Byte directionByte = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

			// A direction byte of 0 means uplink and 1 means downlink; any other value leaves
			// Direction unset.
			switch (directionByte)
			{
				case 0:
					context.Direction = MessageDirection.Uplink;
				break;

				case 1:
					context.Direction = MessageDirection.Downlink;
				break;

			}

			Byte SAPIByte = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

			// Skips the 16-bit length field that DecodeMessage stores as HeaderLengthOfLlcFrame.
			cursor.BitPosition += 16;
			IeAbstractLlcMessage abstractMessagetest = new IeAbstractLlcMessage();
			abstractMessagetest.Decode(dataFrame, cursor , contexttest);

			if (SAPIByte == 1)
			{
				Byte sapi;
				sapi = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
				// Only the low four bits count; for example 0x48 masks to 8 and is routed to Layer
				// 3.
				sapi &= 0x0F;

				if ((sapi == 8) || (sapi == 10))
				{
					// Steps back over the byte just read so the Layer 3 payload begins with it.
					cursor.BitPosition -= 8;
					context.PayloadStart = cursor.BitPosition;
					return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
				}					

				// This branch returns through the original manager, so the parsed direction is
				// copied back onto the original context.
				originalContext.Direction = context.Direction;
				return DecodedMessage.InternalCreateMessage(manager, (DataFrame)dataFrame, typeof(PritatroGsmGprsL3MessageReport));
			}
			else if (SAPIByte == 7)
			{
				// Here the payload starts directly after the LLC element, with no extra byte read.
				context.PayloadStart = cursor.BitPosition;
				return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
			}

			return null;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new PritatroSapi(identity, frame);
		}
		#endregion

		public byte Sapi
		{
			get
			{
				return this._sapi;
			}
			private set
			{
				this._sapi = value;
			}
		}

		public ushort HeaderLengthOfLlcFrame
		{
			get
			{
				return this._headerLengthOfLlcFrame;
			}
			private set
			{
				this._headerLengthOfLlcFrame = value;
			}
		}

		public byte PritatroSapiDirection
		{
			get
			{
				return this._pritatroSapiDirection;
			}
			private set
			{
				this._pritatroSapiDirection = value;
			}
		}

		public IeAbstractLlcMessage AbstractLlcMessage
		{
			get
			{
				return this._abstractLlcMessage;
			}
			private set
			{
				this._abstractLlcMessage = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			PritatroSapiDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Sapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// The cursor is restored to this mark after the LLC decode, so
			// PritatroGsmGprsL3MessageReport reads LengthOfLlcFrame from the same position.
			int _bookmarkPd = cursor.BitPosition;
			HeaderLengthOfLlcFrame = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			AbstractLlcMessage = new IeAbstractLlcMessage();
			AbstractLlcMessage.Decode(frame, cursor, context);
			cursor.BitPosition = _bookmarkPd;
		}

		protected PritatroSapi(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
	}
}
