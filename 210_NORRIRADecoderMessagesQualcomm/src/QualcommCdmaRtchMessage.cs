/*
 * Routes a Qualcomm log record with code 0x1005 to the CDMA layer 3 decoder as a message sent from
 * the mobile. It follows the same steps as the 0x1008 record, but its mini-message test is
 * narrower: only two of the top-three-bit patterns select the 3-bit form.
 */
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

    /// <summary>Defines the <see cref="QualcommCdmaRtchMessage"/> type</summary>
    [Serializable]
    [Message(MessageIdentity.NoMessageIdentification)]
    [ParentMessageAttribute(0x1005, typeof(QualcommLogrecordMessage))]
    public class QualcommCdmaRtchMessage : QualcommLogrecordMessage
    {
        /// <summary>Initializes a new instance of the <see cref="QualcommCdmaRtchMessage"/> class.</summary>
        protected QualcommCdmaRtchMessage(MessageIdentity identity, Frame frame)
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
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));

            // The frame must be a DataFrame, since its Length and Data are read without a check.
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                // A missing cursor is replaced by one spanning the whole frame.
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            // The context carries an Undefined placeholder, and the relayed layer 3 identification
            // decides the actual message.
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(
                originalContext,
                CreateMessage(MessageIdentity.Undefined, frame));

            context.Direction = MessageDirection.FromMobile;

            // Subtracting one maps a raw 3 to subtype 2 and a raw 4 to subtype 3. A raw 0 yields
            // -1 and falls to the last branch.
            int subtype = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor) - 1;
            // The payload start is recorded after the subtype byte is read.
            context.PayloadStart = cursor.BitPosition;

            if (subtype == 0x02 || subtype == 0x03) // Traffic/Mini-Traffic channels
            {
                // Masks the byte at absolute index 8 of the frame data down to its top three bits.
                // For example, 0xE7 gives 0xE0 and 0x5A gives 0x40.
                byte type = (byte)(dataFrame.Data[8] & 0xE0);
                if (type == 0xE0)
                {
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3Rtch6BitMiniMessage));
                }
                else if (type == 0x00 || type == 0x20)
                {
                    // Only 0x00 and 0x20, with both top bits clear, select the 3-bit mini root.
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3Rtch3BitMiniMessage));
                }
                else
                {
                    // The patterns 0x40 through 0xC0 use the full Layer3RtchMessage root, so 0x5A
                    // lands here.
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3RtchMessage));
                }
            }
            else
            {
                // Subtypes other than 2 and 3 never inspect byte 8.
                return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3RtchMessage));
            }
        }

        /// <summary>The CreateMessage</summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommCdmaRtchMessage(identity, frame);
        }

        /// <summary>The DecodeMessage</summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Base decoding runs first, and then the subtype byte read during identification is
            // passed over.
            cursor.BitPosition += 8; // skip subtype
        }
    }
}
