/*
 * Identifies a downlink SDCCH/FACCH block registered below NokiaV3GsmSdcchFacchMessage with key 0,
 * and passes the bytes after its header to Layer 3 identification rooted at L2SdcchMessage. Unlike
 * the other NokiaV3 children, it moves the cursor before recording the payload start. It then
 * wraps the context with an Unknown instance from CreateMessage and delegates to Layer3Message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(0, typeof(NokiaV3GsmSdcchFacchMessage))]
    public class NokiaV3GsmDownlinkSdcchFacchMessage : NokiaV3GsmSdcchFacchMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Skips 32 bits, the same span the parent's DecodeMessage reads (8 block type + 4
            // unused + 3 sub-channel + 1 error + 16 ARFCN). PayloadStart below therefore points
            // past that header instead of at it; changing either side alone misaligns the payload.
            cursor.BitPosition += 32;

            originalContext.Direction = MessageDirection.Downlink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The manager argument is unused. The relayed manager of the Layer 3 context looks up
            // the message below L2SdcchMessage, starting from the advanced cursor.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(L2SdcchMessage));
 
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmDownlinkSdcchFacchMessage(identity, frame);
        }

        /// <summary>
        /// The header fields come from the parent's DecodeMessage, and this class adds none.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3GsmDownlinkSdcchFacchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
