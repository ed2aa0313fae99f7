/*
 * Identifies a Nokia V3 layer-2 EPS MAC DL-SCH PDU. IdentifyMessage rejects a null cursor and
 * always marks the message downlink. It then records the payload start, creates this type's
 * message through CreateMessage, and relays identification of the payload to MacDlschPdu through
 * Layer3Message.IdentifyMessage. Decoding is left entirely to the NokiaV3Message base.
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
    /// Nokia MAC EPS DL SCH PDU message
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3Layer2EpsMacDlSchPdu)]
    [ParentMessageAttribute(new Byte[] { 9, 0, 1 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3Layer2EpsMacDlSchPdu : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            // A null cursor throws ArgumentException before originalContext is changed.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);

            // Test log suggests that Nokia Lte always send DL SCH messages in direction Downlink,
            // based upon test log "N_LTE_WISE.LMF"
            originalContext.Direction = MessageDirection.Downlink;

            originalContext.PayloadStart = cursor.BitPosition;
            // The outer message is created here and handed to the layer-3 context together with
            // originalContext, so it exists before the inner PDU is identified.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3Layer2EpsMacDlSchPdu, frame));

            // Whatever the relayed identification returns is passed back unchanged as this
            // method's result.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(MacDlschPdu));

        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3Layer2EpsMacDlSchPdu(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Make sure the base class decoded the message
            base.DecodeMessage(frame, cursor, context);
           
        }

        // Only forwards identity and frame; being protected, instances are made through
        // CreateMessage.
        protected NokiaV3Layer2EpsMacDlSchPdu(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
           
        }

    }
}
