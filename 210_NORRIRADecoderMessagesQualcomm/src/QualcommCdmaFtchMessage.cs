/*
 * Routes a Qualcomm log record with code 0x1008 to the CDMA layer 3 decoder as a message sent to
 * the mobile. IdentifyMessage wraps the caller's context around a placeholder from CreateMessage,
 * reads a subtype byte, and picks one of three layer 3 root types. DecodeMessage later steps over
 * the same subtype byte.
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

    /// <summary>Defines the <see cref="QualcommCdmaFtchMessage"/> type</summary>
    [Serializable]
    [Message(MessageIdentity.NoMessageIdentification)]
    [ParentMessageAttribute(0x1008, typeof(QualcommLogrecordMessage))]
    public class QualcommCdmaFtchMessage : QualcommLogrecordMessage
    {
        /// <summary>Initializes a new instance of the <see cref="QualcommCdmaFtchMessage"/> class.</summary>
        protected QualcommCdmaFtchMessage(MessageIdentity identity, Frame frame)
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

            // The frame is expected to be a DataFrame, because its length and data are used
            // directly below.
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                // With no cursor supplied, a new one spans the whole frame.
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            // The placeholder has an Undefined identity, and CdmaLayer3Message.IdentifyMessage
            // chooses the real message.
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(
                originalContext,
                CreateMessage(MessageIdentity.Undefined, frame));

            context.Direction = MessageDirection.ToMobile;

            // The raw byte is reduced by one, so a raw 3 gives subtype 2 and a raw 4 gives subtype
            // 3. These are the only values that take the branch below.
            int subtype = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor) - 1;
            // PayloadStart is recorded only after the subtype byte has been read.
            context.PayloadStart = cursor.BitPosition;

            if (subtype == 0x02 || subtype == 0x03) // Traffic/Mini-Traffic channels
            {
                // Keeps the top three bits of the byte at fixed index 8 of the frame data, not at
                // the cursor. For example, 0xF3 & 0xE0 = 0xE0 and 0x5A & 0xE0 = 0x40.
                byte type = (byte)(dataFrame.Data[8] & 0xE0);

                if (type == 0xE0)
                {
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3Ftch6BitMiniMessage));
                }
                else if (type == 0x40 || type == 0x60 || type == 0x20 || type == 0x00)
                {
                    // Any value with the top bit clear (0x00, 0x20, 0x40, 0x60) selects the 3-bit
                    // mini root, so 0x5A lands here.
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3Ftch3BitMiniMessage));
                }
                else
                {
                    // The values 0x80, 0xA0 and 0xC0 use the full Layer3FtchMessage root.
                    return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3FtchMessage));
                }
            }
            else
            {
                // Every other subtype, such as a raw 0 that gives -1, skips the byte 8 check.
                return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(Layer3FtchMessage));
            }
        }

        /// <summary>The CreateMessage</summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommCdmaFtchMessage(identity, frame);
        }

        /// <summary>The DecodeMessage</summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // This runs after base decoding and matches the subtype byte that IdentifyMessage
            // reads before the payload.
            cursor.BitPosition += 8; // skip subtype
        }
    }
}
