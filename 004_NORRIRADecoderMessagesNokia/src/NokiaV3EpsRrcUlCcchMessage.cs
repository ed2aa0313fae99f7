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
    /// Class representing the decoded Nokia V3 Eps UL CCCH message
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcUlCcch)]
    [ParentMessageAttribute(new Byte[] { 9, 6, 4 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3EpsRrcUlCcchMessage : NokiaV3Message
    {
        // Same steps as the downlink CCCH type, except that Direction is Uplink and the payload
        // goes to EpsRrcCcchUplinkMessage.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Null, not an exception, when frame is another Frame type; the value is passed on
            // unchanged.
            DataFrame dataFrame = frame as DataFrame;
            // Thrown before any write to originalContext, so a null cursor leaves it as given.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);

            // 9.6.4.
            originalContext.Direction = MessageDirection.Uplink;
         
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11a
            originalContext.PayloadStart = cursor.BitPosition;
            // Direction and PayloadStart are filled in before originalContext is wrapped. The
            // wrapper message always carries NokiaV3EpsRrcUlCcch.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcUlCcch, frame));

            // The unused manager parameter gives way to the relayed manager of the new context.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcCcchUplinkMessage));
           
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3EpsRrcUlCcchMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame">Frame containing the message</param>
        /// <param name="cursor">Cursor in the frame for the message</param>
        /// <param name="context">Context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Make sure the base class decoded the message
            base.DecodeMessage(frame, cursor, context);

        }


        /// <summary>
        /// Constructor hidden (used by static CreateMessage method)
        /// </summary>
        /// <param name="identity">Identity</param>
        /// <param name="frame">Frame containing the message</param>
        protected NokiaV3EpsRrcUlCcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }
    }
}
