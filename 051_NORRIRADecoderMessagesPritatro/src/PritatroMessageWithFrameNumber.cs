using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Message definition for Pritatro messages with frame number.
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 3, 1026 }, typeof(PritatroGeneralFormatMessage))]
    [Message(MessageIdentity.Any)]
    public class PritatroMessageWithFrameNumber : PritatroGeneralFormatMessage
    {
        #region Member declarations
        /// <summary>
        /// Backing member for property FrameNumber.
        /// </summary>
        private uint mFrameNumber;
        /// <summary>
        /// Backing member for property SpecialMessage.
        /// </summary>
        private byte mSpecialMessage;
        /// <summary>
        /// Backing member for property PritatroFrameNumberDirection.
        /// </summary>
        private byte mPritatroFrameNumberDirection;
        /// <summary>
        /// Backing member for property PayloadLength.
        /// </summary>
        private byte mPayloadLength;
        #endregion

        #region Public properties
        /// <summary>
        /// Gets the frame number of the log message.
        /// </summary>
        public uint FrameNumber
        {
            get
            {
                return mFrameNumber;
            }
            private set
            {
                mFrameNumber = value;
            }
        }

        /// <summary>
        /// Gets an indicator showing whether the message is special or not.
        /// </summary>
        public byte SpecialMessage
        {
            get
            {
                return mSpecialMessage;
            }
            private set
            {
                mSpecialMessage = value;
            }
        }

        /// <summary>
        /// Gets which direction the payload is carrying.
        /// </summary>
        public byte PritatroFrameNumberDirection
        {
            get
            {
                return mPritatroFrameNumberDirection;
            }
            private set
            {
                mPritatroFrameNumberDirection = value;
            }
        }

        /// <summary>
        /// Gets the length of the payload.
        /// </summary>
        public byte PayloadLength
        {
            get
            {
                return mPayloadLength;
            }
            private set
            {
                mPayloadLength = value;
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
            // Callers must pass a DataFrame. The result of the cast is used below without a check,
            // both for the new cursor and for every byte read.
            var dataFrame = frame as DataFrame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // The context wraps a new PritatroMessageWithFrameNumber built from the same frame.
            // The manager parameter is not used; every lookup goes through
            // context.RelayedHierarchyManager.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, PritatroMessageWithFrameNumber.CreateMessage(MessageIdentity.Any, frame));
            // Skips the 32-bit frame number. The reads below must keep the order DecodeMessage
            // uses: frame number, special flag, direction, then one more byte.
            cursor.BitPosition += 32;
            byte specialMessage = dataFrame.Data.ToByteBigEndian(cursor);
            byte direction = dataFrame.Data.ToByteBigEndian(cursor);
            // Only 0 (uplink) and 1 (downlink) set a direction. Any other value leaves Direction
            // as the context was built.
            switch(direction)
            {
                case 0:
                    context.Direction = MessageDirection.Uplink;
                    break;
                case 1:
                    context.Direction = MessageDirection.Downlink;
                    break;
            }

            // This is the byte DecodeMessage stores as PayloadLength; here it picks the payload
            // kind. With the cursor at bit 0 on entry, PayloadStart is bit 56 (32 + 3 x 8).
            byte payloadType = dataFrame.Data.ToByteBigEndian(cursor);
            context.PayloadStart = cursor.BitPosition;

            // This stays null when the special value is not 0, 1 or 2. It also stays null when the
            // special value is 1 and the payload type is not 1 or 2.
            Message message = null;

            switch(specialMessage)
            {
                case 0:
                    // With special value 0 the payload is always taken as a UMTS layer 3 message,
                    // whatever the payload type.
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
                    break;
                case 1:
                    switch(payloadType)
                    {
                        case 1: // Random access
                            message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrRandomAccessMessage));
                            break;
                        case 2: // Prach
                            // A PRACH payload has one extra type byte after the header.
                            var type = dataFrame.Data.ToByteBigEndian(cursor);
                            switch(type)
                            {
                                case 0:
                                    // Type 0 moves PayloadStart past the type byte, for example
                                    // from bit 56 to 64, so the random access payload does not
                                    // include it.
                                    context.PayloadStart = cursor.BitPosition;
                                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrRandomAccessMessage));
                                    break;
                                default:
                                    // Any other type keeps PayloadStart before the type byte, so
                                    // the PRACH message payload still begins with it.
                                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsEgprsPrachMessage));
                                    break;
                            }
                            break;
                    }
                    break;
                case 2: // Short PDU downlink
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrShortPduDownlinkMessage));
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
            return new PritatroMessageWithFrameNumber(identity, frame);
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

            // Reads the same 56-bit header that IdentifyMessage skips or inspects: a 32-bit frame
            // number, then three single bytes.
            this.FrameNumber = frame.Data.ToUInt32BigEndian(cursor, 32);
            // The frame number is also written to the decoder context under GsmFrameNumber, not
            // only kept on this message.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.GsmFrameNumber, this.FrameNumber);
            this.SpecialMessage = frame.Data.ToByteBigEndian(cursor);
            this.PritatroFrameNumberDirection = frame.Data.ToByteBigEndian(cursor);
            this.PayloadLength = frame.Data.ToByteBigEndian(cursor);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PritatroMessageWithFrameNumber" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The Layer3 frame.</param>
        protected PritatroMessageWithFrameNumber(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
    }
}
