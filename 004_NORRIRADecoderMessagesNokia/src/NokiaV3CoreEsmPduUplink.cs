/*
 * Identifies an uplink ESM PDU inside a NokiaV3 message and passes its payload to EPS Layer 3
 * identification. Its ParentMessage key matches the ESM downlink class except for the last byte.
 * IdentifyMessage tags the context as uplink and records the cursor position as the payload start.
 * It then wraps the context with an Unknown instance made by CreateMessage and delegates to
 * Layer3Message with EpsLayer3Message as the root.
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
    [ParentMessage(new byte[] { 5, 19, 0 }, typeof(NokiaV3Message))]
    public class NokiaV3CoreEsmPduUplink : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Both values go onto the caller's context before wrapping, and because nothing is
            // skipped, the payload starts at the cursor position on entry.
            originalContext.Direction = MessageDirection.Uplink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The manager parameter is ignored. The Layer 3 context's relayed manager performs the
            // lookup below EpsLayer3Message.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsLayer3Message));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreEsmPduUplink(identity, frame);
        }

        // There are no extra fields, so decoding is wholly the base class's.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3CoreEsmPduUplink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
