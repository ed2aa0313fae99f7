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
    /// Base message for Pritatro RLC-MAC message with frame number. 
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 3, 1030 }, typeof(PritatroGeneralFormatMessage))]
    [Message(MessageIdentity.Any)]
    public class PritatroRlcMac : PritatroGeneralFormatMessage
    {
        #region Member declarations
        /// <summary>
        /// Backing member for property AbsoluteFrameNumber.
        /// </summary>
        private uint mAbsoluteFrameNumber;
        /// <summary>
        /// Backing member for property AccessBurstLength.
        /// </summary>
        private uint mAccessBurstLength;
        /// <summary>
        /// Backing member for property PritatroRlcMacDirection.
        /// </summary>
        private byte mPritatroRlcMacDirection;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets the absolute frame number of the log message.
        /// </summary>
        public uint AbsoluteFrameNumber
        {
            get
            {
                return mAbsoluteFrameNumber;
            }
            private set
            {
                mAbsoluteFrameNumber = value;
            }
        }

        /// <summary>
        /// Gets the number of bits/bytes in the Destages access burst. May be bits or bytes depending on the used direction.
        /// </summary>
        public uint AccessBurstLength
        {
            get
            {
                return mAccessBurstLength;
            }

            private set
            {
                mAccessBurstLength = value;
            }
        }

        /// <summary>
        /// Gets which direction the payload is carrying.
        /// </summary>
        public byte PritatroRlcMacDirection
        {
            get
            {
                return mPritatroRlcMacDirection;
            }
            private set
            {
                mPritatroRlcMacDirection = value;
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

            // Payload lookups go through context.RelayedHierarchyManager. The manager parameter is
            // used only by the fallback lookup below.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, PritatroRlcMac.CreateMessage(MessageIdentity.Any, frame));

            // Skips the 32-bit absolute frame number. DecodeMessage reads the header as the frame
            // number (32 bits), a direction byte, then an access burst length byte.
            cursor.BitPosition += 32;
            // This is the byte DecodeMessage stores as PritatroRlcMacDirection; here it selects
            // the payload handling.
            byte type = dataFrame.Data.ToByteBigEndian(cursor);
            // Skips the access burst length byte, which leaves the cursor 48 bits past where it
            // started.
            cursor.BitPosition += 8;

            Message message = null;
            switch(type)
            {
                // Value 2 is always treated as uplink, and the payload starts right after the
                // 48-bit header.
                case 2: // 11/8 bit message
                    context.Direction = MessageDirection.Uplink;
                    context.PayloadStart = cursor.BitPosition;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(PacketChannelRequest11Or8Bit));
                    break;
                default:
                    // Other values are passed on as the identity key of a derived class.
                    // PritatroRlcDorbeTra is registered under 0x00 and PritatroRlcMacDL under 0x01.
                    message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(PritatroRlcMac), context, type);
                    break;
            }

            return message;
        }

        /// <summary>
        /// Create a Message from the given identity.
        /// </summary>
        /// <param name="identity">Message identity to create of.</param>
        /// <param name="frame">Frame where the message shall have their origin.</param>
        /// <returns>A message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PritatroRlcMac(identity, frame);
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

            // The field order must match the skips in IdentifyMessage, here and in the derived
            // classes. AccessBurstLength is read as one byte even though it is stored as uint.
            this.AbsoluteFrameNumber = frame.Data.ToUInt32BigEndian(cursor, 32);
            this.PritatroRlcMacDirection = frame.Data.ToByteBigEndian(cursor);
            this.AccessBurstLength = frame.Data.ToByteBigEndian(cursor);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PritatroRlcMac" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The Layer3 frame.</param>
        protected PritatroRlcMac(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
