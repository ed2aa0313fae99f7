/*
 * Identifies a downlink ESM PDU inside a NokiaV3 message and passes its payload on to EPS Layer 3
 * identification. The ParentMessage key shares its first two bytes with the ESM uplink class and
 * differs in the last. IdentifyMessage tags the context as downlink and records the cursor
 * position as payload start. It then wraps the context with an Unknown instance from CreateMessage
 * and delegates to Layer3Message with EpsLayer3Message as the root type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(new byte[] { 5, 19, 1 }, typeof(NokiaV3Message))]
    public class NokiaV3CoreEsmPduDownlink : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Written on the caller's context before it is wrapped. No header is skipped, so the
            // payload start equals the cursor position on entry.
            originalContext.Direction = MessageDirection.Downlink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The incoming manager is not used. The relayed manager from the new context performs
            // the lookup below EpsLayer3Message.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsLayer3Message));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreEsmPduDownlink(identity, frame);
        }

        // Has no fields of its own, so decoding is entirely the base class's.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3CoreEsmPduDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
