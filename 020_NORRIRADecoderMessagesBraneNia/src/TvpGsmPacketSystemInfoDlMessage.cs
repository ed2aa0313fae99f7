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
    /// A TVP Gsm Packet System Info DL message
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage(194, typeof(TvpMessage))]
    [Message(MessageIdentity.GsmPacketSystemInfoDlMessage)]
    public class TvpGsmPacketSystemInfoDlMessage : TvpMessage
    {
        private IeTvpNasL3Header mHeader;
        private IeMacHeaderDL mMacHeaderDL;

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
        /// Gets the MacheaderDL info.
        /// </summary>
        /// <value>The MacDLheader.</value>
        public IeMacHeaderDL MacHeaderDL
        {
            get { return mMacHeaderDL; }
            private set { mMacHeaderDL = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Create a context to identify the layer3 message
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GsmPacketSystemInfoDlMessage, frame));
            context.Direction = MessageDirection.Received;
            Message message = null;
            DecoderContext decoderContext = new DecoderContext();

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(dataFrame, cursor, decoderContext);
            IeMacHeaderDL macHeaderDL = new IeMacHeaderDL();
            macHeaderDL.Decode(dataFrame, cursor, decoderContext);

            context.PayloadStart = cursor.BitPosition;
            // Identify the message
            message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(GprsRlcMacDownlinkMessage));
            // Make sure the information element was decoded if a message was returned
            TvpBaseMessage.CheckLayer3Operation(message, header);
            return message;
        }

        /// <summary>
        /// Creates an instance of the message
        /// </summary>
        /// <returns>A message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmPacketSystemInfoDlMessage(identity, frame);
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

            IeMacHeaderDL macHeaderDL = new IeMacHeaderDL();
            macHeaderDL.Decode(frame, cursor, context);
            MacHeaderDL = macHeaderDL;
        }

        /// <summary>
        /// Initializes a new instance of the TvpGsmPacketSystemInfoDlMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message</param>
        /// <param name="frame">The frame where the message was found</param>
        protected TvpGsmPacketSystemInfoDlMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
