using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// A TVP Gsm AGCH message
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    [ParentMessage(234, typeof(TvpMessage))]
    [Message(MessageIdentity.GsmAgchMessage)]
    public class TvpGsmAgchMessage : TvpMessage
    {
        private IeTvpNasL3Header mHeader;
        private byte mLayer2PseudoLength;

        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <value>The header.</value>
        public IeTvpNasL3Header Header
        {
            get { return mHeader; }
            private set { mHeader = value; }
        }

        /// <summary>
        /// Gets the layer 2 pseudo length.
        /// </summary>
        /// <value>The layer 2 pseudo length.</value>
        public byte Layer2PseudoLength
        {
            get { return mLayer2PseudoLength; }
            private set { mLayer2PseudoLength = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            int byteLength;
            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Create a context to identify the layer3 message
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GsmAgchMessage, frame));
            Message message = null;
            context.Direction = MessageDirection.Received;

            DecoderContext decoderContext = new DecoderContext();

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(dataFrame, cursor, decoderContext);
            if (header.ieLength.Length == 0)
            {
                // No length - report an unknown AGCH message
                cursor.BitPosition = 0;
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(TvpErrorUnknownAgchReport));
            }
            else
            {
                byteLength = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 6);
                cursor.BitPosition += 2;
                if ((byteLength == 0) && (DataBitConverter.TryBitsBigEndian(dataFrame.Data, cursor, 8, 0x2b)))
                {
                    // Fill frame
                    cursor.BitPosition = 0;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(TvpAgchFillerReport));
                }
                else
                {
                    context.PayloadStart = cursor.BitPosition;
                    message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
                }
            }

            TvpBaseMessage.CheckLayer3Operation(message, header);

            return message;
        }

        /// <summary>
        /// Creates an instance of the message
        /// </summary>
        /// <returns>
        /// A message
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmAgchMessage(identity, frame);
        }

        /// <summary>
        /// DecodeMessage function
        /// </summary>
        /// <param name="frame">The frame to decode.</param>
        /// <param name="cursor">The cursor in the frame.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            Header = header;
            Layer2PseudoLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.BitPosition += 2;
        }

        /// <summary>
        /// Initializes a new instance of the TvpGsmAgchMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message</param>
        /// <param name="frame">The frame where the message was found</param>
        protected TvpGsmAgchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
