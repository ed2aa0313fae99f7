using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of PRACH Trace Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(196611, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyEprachUplink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// The BlockType.
        /// </summary>
        private Byte blockType;

        /// <summary>
        /// The FrameNumber.
        /// </summary>
        private uint frameNumber;

        /// <summary>
        /// Gets or sets BlockType
        /// </summary>
        public Byte BlockType
        {
            get { return this.blockType; }
            private set { this.blockType = value; }
        }

        /// <summary>
        /// Gets or sets FrameNumber
        /// </summary>
        public uint FrameNumber
        {
            get { return this.frameNumber; }
            private set { this.frameNumber = value; }
        }
        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame trace = frame as DataFrame;

            if (cursor != null)
            {
                // The header is read from the start of the frame, whatever position the caller
                // left the cursor at.
                cursor.BitPosition = 0;
                IeNokiaPRACHTraceUplinkHeader prachHeader = new IeNokiaPRACHTraceUplinkHeader();
                // A fresh DecoderContext is used, so the header values are thrown away. Decoding
                // the header only moves the cursor to the payload start.
                prachHeader.Decode(trace, cursor, new DecoderContext());
                originalContext.Direction = NORRIRA.DataModel.MessageDirection.Uplink;
                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext messageIdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
               
                // The logical channel is what sets this trace apart from the GPRS PRACH trace,
                // which uses the same header.
                messageIdentificationContext.LogicalChannel = AirInterfaceLogicalChannel.EgprsPacketRandomAccessChannel;

                return Layer3Message.IdentifyMessage(messageIdentificationContext.RelayedHierarchyManager, cursor, trace, messageIdentificationContext, typeof(GprsEgprsPrachMessage));
            }

            throw new ArgumentException("cursor");
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyEprachUplink(identity, frame);
        }

        /// <summary>
        /// Decodes the information elements from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">The datagram containing the information elements.</param>
        /// <param name="cursor">The current position.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The first 32 bits after the base decode are skipped and are not part of the header
            // fields read below.
            cursor.BitPosition += 32;

            int startingPosition = cursor.BitPosition;
            // Counted from where the base decode stopped, block type is the 8 bits at offset 48
            // and the frame number is the 24 bits at offset 56.
            cursor.BitPosition += 16;
            BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // This is a 24-bit big-endian value, so it never exceeds 16,777,215. For example, the
            // bytes 01 02 03 give 66,051.
            FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);

            //The Implicit Frame Number is from the PRACH header.
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ImplicitFrameNumber, FrameNumber);
            // Restoring the position means later decoding sees the cursor just past the 32-bit
            // skip, as if block type and frame number had not been read.
            cursor.BitPosition = startingPosition;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyEprachUplink(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

    }
}
