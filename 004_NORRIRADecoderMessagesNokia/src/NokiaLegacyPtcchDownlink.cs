/*
 * Identifies legacy Nokia PTCCH downlink records registered under block type 113. When the low bit
 * of byte 14 is clear, identification relays to the layer-3 hierarchy rooted at
 * PtcchTimingControlDownlinkMessage, with the payload starting at the current cursor. Otherwise
 * the record becomes a NokiaCorruptDownlinkMessage. A null cursor throws ArgumentException, and
 * decoding holds nothing beyond the shared header.
 */
using System;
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
    [ParentMessageAttribute(113, typeof(NokiaLegacyGenericLayer1Downlink))]
    public partial class NokiaLegacyPtcchDownlink : NokiaLegacyGenericLayer1Downlink
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (cursor != null)
            {
                // Unlike the MAC path, a failed check yields a corrupt-message result instead of
                // null; a frame of 14 bytes or fewer takes this path too.
                if (dataFrame.Data.Count > 14 && (dataFrame.Data[14] & 1) == 0)
                {
                    originalContext.Direction = MessageDirection.Downlink;
                    // No header is decoded at this step, so the payload begins where the parent's
                    // identification left the cursor.
                    originalContext.PayloadStart = cursor.BitPosition;

                    Layer3IdentificationContext PtcchTimingControlContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
                    return Layer3Message.IdentifyMessage(PtcchTimingControlContext.RelayedHierarchyManager, cursor, dataFrame, PtcchTimingControlContext, typeof(PtcchTimingControlDownlinkMessage));
                }
                else
                {
                    return InternalCreateMessage(manager, frame, typeof(NokiaCorruptDownlinkMessage));
                }


            }

            throw new System.ArgumentException("cursor is null");
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyPtcchDownlink(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the shared layer-1 header is decoded; this class adds no fields of its own.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
