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
    /// Registered under NokiaV3Message by 9, 6, 2. The identity passes through CreateMessage to a
    /// wrapper that always holds NokiaV3EpsRrcDlCcch.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcDlCcch)]
    [ParentMessageAttribute(new Byte[] { 9, 6, 2 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3EpsRrcDlCcchMessage : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // dataFrame is null when frame is not a DataFrame, and is passed on as it is.
            DataFrame dataFrame = frame as DataFrame;
            // Checked before Direction and PayloadStart are written, so a null cursor throws with
            // originalContext unchanged.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);
          
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11b
            originalContext.Direction = MessageDirection.Downlink;
          
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 8-11b
            originalContext.PayloadStart = cursor.BitPosition;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcDlCcch, frame));

            // Identification moves to the relayed manager of the new context.
            // EpsRrcCcchDownlinkMessage reads the payload from the position recorded above, which
            // is the cursor's position on entry.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcCcchDownlinkMessage));
           
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3EpsRrcDlCcchMessage(identity, frame);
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
        protected NokiaV3EpsRrcDlCcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }
    }
}
