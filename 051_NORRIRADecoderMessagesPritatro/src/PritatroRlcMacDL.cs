using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Base message for Pritatro downlink RLC-MAC message with frame number. 
    /// </summary>
    [Serializable]
    [ParentMessage(0x01, typeof(PritatroRlcMac))]
    [Message(MessageIdentity.Any)]
    public class PritatroRlcMacDL : PritatroRlcMac
    {
        #region Member declarations
        /// <summary>
        /// Backing member for property MacHeader.
        /// </summary>
        private IeMacHeaderDL mMacHeader;
        /// <summary>
        /// Backing member for property AccessBurstData.
        /// </summary>
        private ushort mAccessBurstData;
        /// <summary>
        /// Backing member for LengthOfMessage.
        /// </summary>
        private byte mLengthOfMessage;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets MAC header for downlink direction.
        /// </summary>
        public IeMacHeaderDL MacHeader
        {
            get
            {
                return this.mMacHeader;
            }

            private set
            {
                this.mMacHeader = value;
            }
        }

        /// <summary>
        /// Gets a certain amount of bits/bytes from the Destages access burst.
        /// </summary>
        public ushort AccessBurstData
        {
            get
            {
                return this.mAccessBurstData;
            }

            private set
            {
                this.mAccessBurstData = value;
            }
        }

        /// <summary>
        /// Gets the Length of rlcmac message
        /// </summary>
        public byte LengthOfRlcMacMessage
        {
            get
            {
                return this.mLengthOfMessage;
            }

            private set
            {
                this.mLengthOfMessage = value;
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Identify the message.
        /// </summary>
        /// <param name="manager">Hierarchy manager.</param>
        /// <param name="cursor">Cursor defining where in the Frame we are parsing.</param>
        /// <param name="frame">A Data Frame. This is the frame to parse.</param>
        /// <returns>A Message, either Unknown or a known message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext originalContext)
        {
            // Callers must pass a DataFrame. The result of the cast is used below without a check.
            var dataFrame = frame as DataFrame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // The context is built again around a PritatroRlcMacDL, on top of the context handed
            // down from PritatroRlcMac.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, PritatroRlcMacDL.CreateMessage(MessageIdentity.Any, frame));

            // The cursor arrives 48 bits in, after the PritatroRlcMac header. These 24 bits are
            // AccessBurstData (16) and LengthOfRlcMacMessage (8). From a start at bit 0 the MAC
            // header begins at bit 72.
            cursor.BitPosition += 24;
            // This class is registered under direction value 0x01, so the direction is fixed here,
            // not read.
            context.Direction = MessageDirection.Downlink;
            IeMacHeaderDL result = new IeMacHeaderDL();
            // A separate decoder context is used because only the cursor movement matters here.
            // The decoded header is discarded.
            var decoderContext = new DecoderContext();
            result.Decode(dataFrame, cursor, decoderContext);

            // The payload starts after the MAC header, so the downlink RLC/MAC message is
            // identified without it. The offset depends on how many bits IeMacHeaderDL.Decode
            // consumes.
            context.PayloadStart = cursor.BitPosition;
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacDownlinkMessage));
        }

        /// <summary>
        /// Create a Message from the given identity.
        /// </summary>
        /// <param name="identity">Message identity to create of.</param>
        /// <param name="frame">Frame where the message shall have their origin.</param>
        /// <returns>A message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PritatroRlcMacDL(identity, frame);
        }

        /// <summary>
        /// Decode the message.
        /// </summary>
        /// <param name="frame">A Data Frame. This is the frame to parse.</param>
        /// <param name="cursor">Cursor defining where in the Frame we are parsing.</param>
        /// <param name="context">The context to use for this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Reads the 24 bits that IdentifyMessage skips, then the MAC header, in the same order
            // as identification.
            this.AccessBurstData = frame.Data.ToUInt16BigEndian(cursor);
            this.LengthOfRlcMacMessage = frame.Data.ToByteBigEndian(cursor);

            IeMacHeaderDL macHeader = new IeMacHeaderDL();
            macHeader.Decode(frame, cursor, context);
            this.MacHeader = macHeader;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PritatroRlcMacDL" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The Layer3 frame.</param>
        protected PritatroRlcMacDL(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
