/*
 * Identifies uplink GSM RLC data inside a NokiaV3 message and hands it to GPRS RLC/MAC
 * identification. The ParentMessage key matches the downlink RLC class except for the last byte.
 * IdentifyMessage marks the context as uplink, stores the current cursor position as the payload
 * start, and wraps the context with an Unknown instance from CreateMessage. It then defers to
 * Layer3Message below GprsRlcMacDataMessage.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(new byte[] { 2, 5, 1}, typeof(NokiaV3Message))]
    public class NokiaV3GsmRlcDataUplink : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("StrNoCursorIdentifyMessage");
            }

            // Written on the caller's context before wrapping, and the payload start is the cursor
            // position on entry.
            originalContext.Direction = MessageDirection.Uplink;
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // The manager argument goes unused. The Layer 3 context's relayed manager does the
            // lookup below GprsRlcMacDataMessage.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(GprsRlcMacDataMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmRlcDataUplink(identity, frame);
        }

        // Adds no fields, so decoding is left wholly to the base class.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3GsmRlcDataUplink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
