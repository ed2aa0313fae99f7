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
    /// Registered under NokiaV3Message by 9, 6, 3. This is the DL DCCH counterpart of the UL DCCH
    /// type at 9, 6, 5.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcDlDcch)]
    [ParentMessageAttribute(new Byte[] { 9, 6, 3 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3EpsRrcDlDcchMessage : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            // Thrown before originalContext is touched, so nothing is left half set when the
            // cursor is missing.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);
          
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11b
            originalContext.Direction = MessageDirection.Downlink;
          
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11b
            originalContext.PayloadStart = cursor.BitPosition;
            // Both fields are set on originalContext before it is wrapped here. The new message
            // always carries NokiaV3EpsRrcDlDcch.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcDlDcch, frame));

            // The manager argument is skipped in favour of the relayed one.
            // EpsRrcDcchDownlinkMessage decodes from the cursor as it stands.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcDcchDownlinkMessage));
           
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3EpsRrcDlDcchMessage(identity, frame);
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
        protected NokiaV3EpsRrcDlDcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }
    }
}
