/*
 * Identifies and decodes an uplink packet control acknowledgement frame. IdentifyMessage reads one
 * report-type byte and uses it to choose the layer 3 type. Values 1 and 2 go to the 8-bit and
 * 11-bit acknowledgement types. Value 3 first decodes an uplink MAC header and moves PayloadStart
 * past it before trying the normal acknowledgement. Any other value falls back to a plain
 * TupPcaUplinkMessage. DecodeMessage reads the same byte into ReportType and decodes
 * OptionalHeader only for type 3.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[Message(MessageIdentity.TupPcaUplink)]
	[ParentMessage((int) MessageIdentity.TupPacketAcknowledgementUplink, typeof (TupMessage))]
	public class TupPcaUplinkMessage : TupMessage
	{
		/// <summary>
		/// Stays null unless ReportType is 3.
		/// </summary>
		private IeMacHeaderUL optionalHeader;
		private byte reportType;

		public IeMacHeaderUL OptionalHeader
		{
			get
			{
				return this.optionalHeader;
			}
			private set
			{
				this.optionalHeader = value;
			}
		}

		public byte ReportType
		{
			get
			{
				return this.reportType;
			}
			private set
			{
				this.reportType = value;
			}
		}

		protected TupPcaUplinkMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message message = (Message) null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				throw new ArgumentNullException("cursor");
			Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(originalContext, TupPcaUplinkMessage.CreateMessage(MessageIdentity.TupPcaUplink, frame));
			// The report type selects the layer 3 type below, and PayloadStart is taken after this
			// read.
			byte byteBigEndian = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
			((MessageIdentificationContext) identificationContext).Direction = MessageDirection.Uplink;
			switch (byteBigEndian)
			{
				case 1:
					message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (PacketControlAcknowledgement8Bit));
					break;
				case 2:
					message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (PacketControlAcknowledgement11Bit));
					break;
				case 3:
					// The MAC header is decoded with a fresh DecoderContext, separate from any
					// context the later decode uses.
					IeMacHeaderUL header = new IeMacHeaderUL();
					header.Decode(dataFrame, cursor, new DecoderContext());
					((MessageIdentificationContext) identificationContext).PayloadStart = cursor.BitPosition;
					message = Layer3Message.IdentifyMessage(((MessageIdentificationContext) identificationContext).RelayedHierarchyManager, cursor, frame, identificationContext, typeof (PacketControlAcknowledgementNormal));
					break;
			}
			if (message == null)
				message = DecodedMessage.InternalCreateMessage(manager, (Frame) dataFrame, typeof (TupPcaUplinkMessage));
			return message;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return (Message) new TupPcaUplinkMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// This is the same byte IdentifyMessage switched on. For example, a value of 2 leaves
			// OptionalHeader null and returns here.
			this.ReportType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.ReportType != (byte) 3)
				return;
			this.OptionalHeader = new IeMacHeaderUL();
			this.OptionalHeader.Decode(frame, cursor, new DecoderContext());
		}
	}
}
