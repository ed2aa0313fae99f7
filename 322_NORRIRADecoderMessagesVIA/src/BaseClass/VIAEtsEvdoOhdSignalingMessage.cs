/*
 * Identifies and decodes a VIA spy-response message that carries an EVDO signaling payload, which
 * it hands to CDMA layer 3 identification. DecodeMessage and IdentifyMessage step over the same
 * header: 71 bits of fields, a 1-bit flag, and 8 more bits when that flag is 1. IdentifyMessage
 * then wraps the caller's context around an instance from CreateMessage, records where the payload
 * starts and delegates to CdmaLayer3Message. Both skip sequences must stay in step, since the
 * payload start depends on them.
 */
#define CODE_ANALYSIS

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA.BaseClass
{
    [Serializable]
    [MessageAttribute((MessageIdentity)0)]
    [ParentMessageAttribute(6401, typeof(VIAEtsCpSpyResponseMessage))]
    public class VIAEtsEvdoOhdSignalingMessage:VIAEtsCpSpyResponseMessage
    {
  
        /// <summary>
        /// Decodes the base fields, then moves the cursor past this header without storing
        /// anything, leaving it at the payload.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Skips 71 bits of fields (32+16+16+7) that this class does not keep.
            cursor.BitPosition = cursor.BitPosition + 32;
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 7;
            // One-bit flag; when it is 1, four fields of 1, 3, 1 and 3 bits follow, so the header
            // ends 80 bits in rather than 72.
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
            }
        }

        protected VIAEtsEvdoOhdSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Sets the CDMA layer 3 message type as the root for decoding the relayed payload.
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                // With no cursor given, a fresh one is built over the frame's length before
                // skipping.
                cursor = new Cursor<Byte>(data.Length, false);
            }
            cursor.BitPosition = cursor.BitPosition + 32;
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 16;
            cursor.BitPosition = cursor.BitPosition + 7;
            if (DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1) == 1)
            {
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
                cursor.BitPosition = cursor.BitPosition + 1;
                cursor.BitPosition = cursor.BitPosition + 3;
            }
            // Wraps the caller's context around an instance of this class built with identity 0,
            // matching the class attribute.
            CdmaLayer3IdentificationContext context = new CdmaLayer3IdentificationContext(originalContext, CreateMessage((MessageIdentity)0, frame));
            context.Direction = MessageDirection.Both;
            // Marks the bit where the EVDO payload begins, after the optional 8-bit group.
            context.PayloadStart = cursor.BitPosition;
            // Limits identification to EvdoSignalingMessage types under the relayed hierarchy
            // manager.
            return CdmaLayer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, data, context, typeof(EvdoSignalingMessage));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsEvdoOhdSignalingMessage(identity, frame);
        }
    }
}
