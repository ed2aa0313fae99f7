/*
 * Identifies a Nokia V3 layer-2 EPS PDU by marking it uplink, recording where its payload starts,
 * wrapping it in this type's message and relaying identification of the payload to MacUlschPdu.
 * Decoding adds nothing beyond the NokiaV3Message base.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Registered as a child of NokiaV3Message under the byte key 9, 0, 2; the DL-SCH and RAR PDU
    /// types use 9, 0, 1 and 9, 0, 0.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3Layer2EpsDorbeTraSchPdu)]
    [ParentMessageAttribute(new Byte[] { 9, 0, 2 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3Layer2EpsDorbeTraSchPdu : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // A frame that is not a DataFrame yields null here, and that null is what is passed on
            // to the layer-3 identification.
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);

            originalContext.Direction = MessageDirection.Uplink;
            // Recorded before the layer-3 context is built from originalContext, so the relayed
            // search starts at the inner PDU.
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3Layer2EpsDorbeTraSchPdu, frame));

            // The manager parameter is ignored; the context's relayed hierarchy manager drives the
            // search.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(MacUlschPdu));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3Layer2EpsDorbeTraSchPdu(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Make sure the base class decoded the message
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3Layer2EpsDorbeTraSchPdu(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }
    }
}
