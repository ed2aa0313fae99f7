namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>Defines the <see cref="QualcommCdmaPchMessage"/> type</summary>
    [Serializable]
    [Message(MessageIdentity.NoMessageIdentification)]
    [ParentMessageAttribute(0x1007, typeof(QualcommLogrecordMessage))]
    public class QualcommCdmaPchMessage : QualcommLogrecordMessage
    {
        /// <summary>Initializes a new instance of the <see cref="QualcommCdmaPchMessage"/> class.</summary>
        protected QualcommCdmaPchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>The IdentifyMessage</summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <param name="originalContext">The originalContext<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The root type is set before the relayed lookup, so identification runs in the CDMA
            // layer-3 hierarchy.
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));

            DataFrame dataFrame = frame as DataFrame;
            // Without a cursor from the caller, a fresh one is sized to the frame length; the
            // frame must be a DataFrame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            // The skip comes before PayloadStart is taken, so the payload begins after the subtype
            // byte. Its value is never examined for this channel.
            cursor.BitPosition += 8; // skip subtype

            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(
                originalContext,
                CreateMessage(MessageIdentity.Undefined, frame));

            // Log code 0x1007 is relayed as downlink.
            context.Direction = MessageDirection.ToMobile;
            context.PayloadStart = cursor.BitPosition;
            // Every record goes to one fixed layer-3 root, whatever its subtype.
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3PchMessage));
        }

        /// <summary>The CreateMessage</summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommCdmaPchMessage(identity, frame);
        }

        /// <summary>The DecodeMessage</summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Mirrors the skip in IdentifyMessage, so field decoding and PayloadStart refer to the
            // same position.
            cursor.BitPosition += 8; // skip subtype
        }
    }
}
