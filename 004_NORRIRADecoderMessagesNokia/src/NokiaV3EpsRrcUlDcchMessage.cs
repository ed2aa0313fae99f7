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
    /// Registered under NokiaV3Message by 9, 6, 5. This is the uplink partner of the DL DCCH type
    /// at 9, 6, 3, and its direction is set to Uplink below.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcUlDcch)]
    [ParentMessageAttribute(new Byte[] { 9, 6, 5 }, typeof(NokiaV3Message))]    
    [Serializable]
    public class NokiaV3EpsRrcUlDcchMessage : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            // Checked first, so a null cursor throws before Direction or PayloadStart is written.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);
            // 9.6.5
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11a
            originalContext.Direction = MessageDirection.Uplink;

            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11a
            originalContext.PayloadStart = cursor.BitPosition;
            // originalContext is wrapped only after both fields are set. CreateMessage always
            // receives NokiaV3EpsRrcUlDcch here.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcUlDcch, frame));

            // Decoding relays through the new context's manager rather than the manager argument,
            // and EpsRrcDcchUplinkMessage reads the payload from the recorded bit.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcDcchUplinkMessage));
                        
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {

            return new NokiaV3EpsRrcUlDcchMessage(identity, frame);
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
        protected NokiaV3EpsRrcUlDcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }

    }
}
