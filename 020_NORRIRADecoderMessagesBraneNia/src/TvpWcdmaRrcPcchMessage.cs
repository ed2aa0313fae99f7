#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// WCDMA RRC PCCH Logged Message.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage(402, typeof(TvpMessage))]
    [Message(MessageIdentity.Unknown)]
    [Serializable]
    public partial class TvpWcdmaRrcPcchMessage : TvpMessage
    {
        private IeTvpNasL3Header header;

        /// <summary>
        /// Gets the header information element.
        /// </summary>
        /// <value>The header information element.</value>
        public IeTvpNasL3Header Header
        {
            get
            {
                return header;
            }

            private set
            {
                header = value;
            }
        }

        /// <summary>
        /// Identifies the message from the supplied cursor and frame.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The message identification context.</param>
        /// <returns>The message object.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            // If the paremeters are unacceptiable we cannot continue.
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, TvpWcdmaRrcPcchMessage.CreateMessage(MessageIdentity.Unknown, frame));
            Message newMessage = null;

            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header teamsL3Indentifier = new IeTvpNasL3Header();
            teamsL3Indentifier.Decode(dataFrame, cursor, decoderContext);
                
            // set the message direction
            context.Direction = MessageDirection.Downlink;
            context.PayloadStart = cursor.BitPosition;

            newMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(WcdmaRrcPcchDownlinkMessage));
            TvpBaseMessage.CheckLayer3Operation(newMessage, teamsL3Indentifier);

            if (newMessage == null)
            {
                newMessage = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpWcdmaRrcPcchMessage));
            }

            return newMessage;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// The created message.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpWcdmaRrcPcchMessage(identity, frame);
        }

        /// <summary>
        /// When overridden by a decodable message this method processes the 
        /// Data frame and cursor to retrieve internalInformationElements.
        /// </summary>
        /// <param name="frame">
        /// The data frame being decoded from.
        /// </param>
        /// <param name="cursor">
        /// The cursor indicating the current decode position. The cursor is updated by the
        /// decoding code to the new position following the decode of the message.
        /// </param>
        /// <param name="context">
        /// The decoder context for this decode.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            Header = header;
        }
    }
}
