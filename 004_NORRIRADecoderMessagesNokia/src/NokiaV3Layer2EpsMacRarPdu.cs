/*
 * Identifies a Nokia V3 layer-2 EPS MAC random access response PDU and relays identification of
 * its payload to MacRandomAccessResponse. Unlike the DL-SCH and other PDU types, IdentifyMessage
 * sets no direction. Whatever direction originalContext already carries is what the layer-3 search
 * receives. The payload start and this type's message are added first, as in the other types.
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
    /// Nokia MAC EPS RAR PDU message
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3Layer2EpsMacRarPdu)]
    [ParentMessageAttribute(new Byte[] { 9, 0, 0 }, typeof(NokiaV3Message))]    
    [Serializable]
    public class NokiaV3Layer2EpsMacRarPdu : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            // A null cursor throws ArgumentException before originalContext is touched.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);

            // Records the bit position where the response PDU starts.
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3Layer2EpsMacRarPdu, frame));

            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(MacRandomAccessResponse));

        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3Layer2EpsMacRarPdu(identity, frame);
        }

        // Adds no fields of its own, so decoding is the base NokiaV3Message decode alone.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Make sure the base class decoded the message
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3Layer2EpsMacRarPdu(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }

    }
}
