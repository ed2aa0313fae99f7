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
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of GENERIC UpLink Trace Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(131074, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyGenericLayer1Uplink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// The Sub-Channel Number.
        /// </summary>
        private IeNokiaSubShannel_UL subChannel;

        /// <summary>
        /// The block Type.
        /// </summary>
        private Byte blockType;

        /// <summary>
        /// The frame Number.
        /// </summary>
        private ushort frameNumber;

        /// <summary>
        /// Gets or sets the Sub-Channel.
        /// </summary>
        /// <value>
        /// The Sub-Channel.
        /// </value>
        public IeNokiaSubShannel_UL SubChannel
        {
            get { return this.subChannel; }
            private set { this.subChannel = value; }
        }

        /// <summary>
        /// Gets or sets the block Type.
        /// </summary>
        /// <value>
        /// The block Type.
        /// </value>
        public Byte BlockType
        {
            get
            {
                return this.blockType;
            }
            private set
            {
                this.blockType = value;
            }
        }

        /// <summary>
        /// Gets or sets the Frame Number.
        /// </summary>
        /// <value>
        /// The Frame Number.
        /// </value>
        public ushort FrameNumber
        {
            get
            {
                return this.frameNumber;
            }
            private set
            {
                this.frameNumber = value;
            }
        }

        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            // Identification reads raw bytes by index, so the frame is used as a DataFrame.
            DataFrame trace = frame as DataFrame;

            int blockType = 0;

            if (cursor == null)
            {
                throw new ArgumentException("cursor");
            }

            // Index 13 is read below, so at least 14 bytes are needed. Shorter frames return null
            // without a child lookup.
            if (trace.Data.Count > 13)
            {
                // 16 * 2 * 2 = 64 bits, which is 8 bytes skipped. This is relative to the cursor
                // position on entry, not to the frame start.
                cursor.BitPosition += 16 * 2 * 2; // Skip header
                // The block type is taken by absolute byte index 13 and does not depend on the
                // cursor position.
                blockType = trace.Data[13];
            }
            else
            {
                return null;
            }
           
            // Child lookup uses the simplified value, so trace values 176 and 177 both resolve as
            // 128, and 226 resolves as 225.
            blockType = simplifyBlockType(blockType);
            // This trace does not go through layer-3 identification. The child type is chosen by
            // block type under this class as parent.
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyGenericLayer1Uplink), context, blockType);

            if (message != null)
            {
                return message;
            }

            return null;
        }

        /// <summary>
        /// Maps several trace block types onto one shared value: 176 and 177 become 128, and 226
        /// becomes 225. All other values are returned unchanged.
        /// </summary>
        private static int simplifyBlockType(int traceBlockType)
        {
            int simplifiedBlockType = traceBlockType;

            if (traceBlockType == 176)
            {
                simplifiedBlockType = 128;
            }
            else if (traceBlockType == 177)
            {
                simplifiedBlockType = 128;
            }
            else if (traceBlockType == 226)
            {
                simplifiedBlockType = 225;
            }

            return simplifiedBlockType;
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyGenericLayer1Uplink(identity, frame);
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

            // The 32 bits skipped here come before the sub-channel field.
            cursor.BitPosition += 32;

            // The sub-channel is decoded with the caller's context, unlike the header elements in
            // the random-access traces, which use a fresh one.
            IeNokiaSubShannel_UL subChannel = new IeNokiaSubShannel_UL();
            subChannel.Decode(frame, cursor, context);
            this.SubChannel = subChannel;

            // This stores the raw block type, not the simplified one, so a trace value of 177 is
            // kept as 177 even though it was identified as 128.
            this.BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // The frame number is 16 bits, read right after the block type. Reordering these reads
            // would swap bytes between the fields.
            this.FrameNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            //The Implicit Frame Number is from the Trace Header.
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ImplicitFrameNumber, FrameNumber);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyGenericLayer1Uplink(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
