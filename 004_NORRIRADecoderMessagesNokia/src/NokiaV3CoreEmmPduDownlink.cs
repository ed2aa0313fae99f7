/*
 * Identifies a downlink EMM PDU inside a NokiaV3 message and hands its payload to EPS Layer 3
 * identification. The ParentMessage key differs from the uplink class only in its last byte.
 * IdentifyMessage marks the context as downlink and records where the payload starts. It then
 * wraps the context with an Unknown instance from CreateMessage, so Layer3Message can choose the
 * concrete message below EpsLayer3Message.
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
    [ParentMessage(new byte[] { 5, 20, 1}, typeof(NokiaV3Message))]
    public class NokiaV3CoreEmmPduDownlink : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Both values are written on the caller's context before it is wrapped, and the
            // payload start is the cursor position on entry, since no header bits are skipped
            // here.
            originalContext.Direction = MessageDirection.Downlink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The manager parameter is ignored. The relayed manager taken from the Layer 3 context
            // drives the lookup, starting from EpsLayer3Message.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsLayer3Message));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreEmmPduDownlink(identity, frame);
        }

        // Adds no fields of its own, so decoding is entirely the base class's.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3CoreEmmPduDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
