/*
 * Identifies and decodes a Tvp GSM packet control acknowledgement, picking one of three Layer 3
 * targets from a single byte. IdentifyMessage skips one byte and reads the next. For the values 1
 * and 2 it passes the rest of the frame to Layer 3 as an 8-bit or 11-bit
 * PacketControlAcknowledgement. For any other value it first decodes an uplink MAC header and then
 * identifies a GPRS RLC/MAC uplink message. DecodeMessage repeats this split, storing the two
 * leading bytes as SystemInfoMsg and ReportType and the MAC header only in the third case.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [ParentMessage(196, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmPacketControlAckMessage)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmPacketControlAckMessage : TvpMessage
    {
        /// <summary>
        /// Identify messsage from frame
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame</param>
        /// <param name="originalContext">MessageIdentificationContext</param>
        /// <returns>Message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            Message message = null;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmPacketControlAckMessage, frame));
            DecoderContext decoderContext = new DecoderContext();
            byte systemInfo;
            // The first byte is skipped here, while DecodeMessage reads that leading byte as
            // SystemInfoMsg; the byte read next is the one DecodeMessage keeps as ReportType.
            cursor.BitPosition += 8;
            systemInfo = DataBitConverter.ToByteBigEndian(data.Data, cursor);

            // Example: a selector of 1 picks the 8-bit form and 2 picks the 11-bit form. Values
            // such as 0 or 3 go to default, where a MAC header sits between this byte and the
            // payload.
            switch(systemInfo)
            {
                case (byte) 1:
                    // PayloadStart is taken right after the selector byte, because these two forms
                    // have no MAC header in front of the payload.
                    context.PayloadStart = cursor.BitPosition;
                    context.Direction = MessageDirection.Uplink;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(PacketControlAcknowledgement8Bit));
                    break;
                case (byte) 2:
                    context.PayloadStart = cursor.BitPosition;
                    context.Direction = MessageDirection.Uplink;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(PacketControlAcknowledgement11Bit));
                    break;
                default:
                    IeMacHeaderUL macHeader = new IeMacHeaderUL();
                    // The uplink MAC header is decoded before PayloadStart is set, so the payload
                    // starts after it.
                    macHeader.Decode(data, cursor, decoderContext);
                    context.PayloadStart = cursor.BitPosition;
                    context.Direction = MessageDirection.Uplink;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacUplinkMessage));
                    break;
            }
            return message;
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="frame">frame for timing values</param>
        /// <returns>Message implementing the correct structure</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
			return new TvpGsmPacketControlAckMessage(identity, frame);
        }

        /// <summary>
        /// Helper method for Decoding Data
        /// </summary>
        /// <param name="frame">The frame representing the data</param>
        /// <param name="cursor">The cursor for the specific data</param>
        /// <param name="context">Information about data's protocol</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The two reads follow each other on the same cursor, so SystemInfoMsg is the first
            // byte after the base decode and ReportType is the second.
            SystemInfoMsg = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ReportType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // This matches the default branch of IdentifyMessage: only report types other than 1
            // and 2 carry an uplink MAC header, and otherwise MacHeaderUL stays null.
            if (ReportType != 1 && ReportType != 2)
            {
                IeMacHeaderUL dataComponent = new IeMacHeaderUL();
                dataComponent.Decode(frame, cursor, context);
                MacHeaderUL = dataComponent;
            }
        }
		protected TvpGsmPacketControlAckMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{  }
		/// <summary>
		/// SystemInfoMsg and ReportType are set only in DecodeMessage and stay 0 until it runs.
		/// </summary>
		public byte SystemInfoMsg
		{ private set; get; }

		public byte ReportType
		{ private set; get; }

		public IeMacHeaderUL MacHeaderUL
		{ private set; get; }
    }
}
