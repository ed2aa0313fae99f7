/*
 * Identifies legacy Nokia SDCCH and FACCH downlink records registered under key 176 (0xB0), which
 * raw block types 0x80 and 0xB1 are folded into. If the low bit of byte 14 is set or the frame is
 * too short, the record becomes a NokiaCorruptDownlinkMessage. Otherwise identification relays to
 * the layer-3 hierarchy rooted at L2SdcchMessage, with the payload starting at the current cursor.
 * A null cursor throws ArgumentException.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(176, typeof(NokiaLegacyGenericLayer1Downlink))]
    public class NokiaLegacySdcchFacchDownlink : NokiaLegacyGenericLayer1Downlink
    {
        protected NokiaLegacySdcchFacchDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (cursor != null)
            {
                // Direction is set before the validity check, so the context is marked downlink
                // even on the corrupt path.
                originalContext.Direction = MessageDirection.Downlink;

                // A frame of 14 bytes or fewer is treated as corrupt, because byte 14 cannot be
                // read.
                if (dataFrame.Data.Count <= 14 || (dataFrame.Data[14] & 1) != 0)
                {
                    return InternalCreateMessage(manager, frame, typeof(NokiaCorruptDownlinkMessage));
                }

                // No header is decoded at this step; the payload begins where the parent's
                // identification left the cursor.
                originalContext.PayloadStart = cursor.BitPosition;

                Layer3IdentificationContext RrLongPduMessageContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
                return Layer3Message.IdentifyMessage(RrLongPduMessageContext.RelayedHierarchyManager, cursor, dataFrame, RrLongPduMessageContext, typeof(L2SdcchMessage));
            }

            throw new System.ArgumentException("cursor is null");
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacySdcchFacchDownlink(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the shared layer-1 header is decoded; this class adds no fields of its own.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
