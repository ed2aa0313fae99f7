/*
 * Identifies an uplink EMM PDU inside a NokiaV3 message and hands its payload to EPS Layer 3
 * identification. The ParentMessage key differs from the downlink class only in its last byte.
 * IdentifyMessage tags the context as uplink and records the current cursor position as the
 * payload start. It then wraps the context with an Unknown instance from CreateMessage and lets
 * Layer3Message pick the concrete message below EpsLayer3Message.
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
    [ParentMessage(new byte[] { 5, 20, 0 }, typeof(NokiaV3Message))]
    public class NokiaV3CoreEmmPduUplink : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Set on the caller's context before wrapping, and nothing is skipped, so the payload
            // begins exactly where the cursor stands on entry.
            originalContext.Direction = MessageDirection.Uplink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The manager argument goes unused. Lookup runs through the relayed manager of the
            // Layer 3 context, rooted at EpsLayer3Message.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsLayer3Message));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreEmmPduUplink(identity, frame);
        }

        // There are no extra fields, so decoding is left wholly to the base class.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3CoreEmmPduUplink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
