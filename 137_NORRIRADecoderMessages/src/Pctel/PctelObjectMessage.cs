namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class for all PCTEL messages that are sent as DataFrames.
    /// <para>
    /// Once a DataFrame with the content type PCTEL is identified it will be
    /// passed to this class for additional identification.
    /// </para>
    /// <para>
    /// All derived message classes are being created from this class.
    /// </para>
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(DecodedMessage))]
    [MessagePath(@"Mode Reports;PCTEL")]
    [Message(MessageIdentity.PctelObjectMessage)]
    public class PctelObjectMessage : DecodedMessage
    {
        /// <summary>
        /// Initializes a new instance of PctelObjectMessage
        /// </summary>
        /// <param name="identity">Identity to use for the message.</param>
        /// <param name="frame">The data frame.</param>
        protected PctelObjectMessage(MessageIdentity identity,
            Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Identifes that the message is a PCTEL message based on the content type.
        /// </summary>
        /// <param name="manager">Message identity hierarchy manager.</param>
        /// <param name="cursor">Current position of the reader.</param>
        /// <param name="frame">Data frame.</param>
        /// <param name="context">Message identification context.</param>
        /// <returns>Identified Message object.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Only a DataFrame of at least 2 bytes can be identified. Any other frame returns
            // null.
            if (frame is DataFrame dataFrame)
            {
                if (dataFrame.Length >= 2)
                {
                    // When no cursor is supplied, a new byte cursor is started over the whole
                    // frame.
                    if (cursor == null)
                    {
                        cursor = new Cursor<Byte>(dataFrame.Length, false);
                    }
                    // The type is read starting 5 bits into the header. The cast to UInt16 keeps
                    // only its low 16 bits.
                    cursor.BitPosition += 5;
                    UInt16 type = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);

                    // One more header bit is skipped, and the payload begins at the next bit
                    // position.
                    cursor.BitPosition += 1;
                    context.PayloadStart = cursor.BitPosition;

                    GenericInternalIdentificationContext internalContext;
                    // Only type 2 is handed on to the internal decoder. Every other type returns
                    // null and stays unidentified.
                    switch (type)
                    {
                        case 2:
                            internalContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.AutoInternalMessage, frame));
                            break;
                        default:
                            return null;
                    }
                    ((MessageIdentificationContext)internalContext).PayloadStart = cursor.BitPosition;
                    // The relayed root type must be set before the hand-off, because
                    // identification continues in the relayed hierarchy.
                    context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                    return GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage));
                }
            }

            return null;
        }

        /// <summary>
        /// Creates a new PctelObjectMessage.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>A new PctelObjectMessage instance.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelObjectMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected override void DecodeMessage()
        {
            // No payload is read here: the object frame holds the values the message's properties read, so the message
            // counts as decoded (marked for deferred decoding, it never was, and its formatters showed nothing).
            base.MessageState = MessageState.Decoded;
        }
    }
}
