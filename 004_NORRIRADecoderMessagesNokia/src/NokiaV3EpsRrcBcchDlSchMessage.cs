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
    /// Class representing the decoded Nokia V3 Eps BCCH DL SCH message
    /// </summary>
    [ParentMessageAttribute(new Byte[] { 9, 6, 0 }, typeof(NokiaV3Message))]
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcBcchDlSch)]
    [Serializable]
    public class NokiaV3EpsRrcBcchDlSchMessage : NokiaV3Message
    {
        /// <summary>
        /// Identify the message
        /// </summary>
        /// <param name="manager">Hierarchy manager to use</param>
        /// <param name="cursor">Cursor to identify from</param>
        /// <param name="frame">Frame to identify in</param>
        /// <param name="originalContext">Original context (holds the name of the message)</param>
        /// <returns>Returns a MessageIdentificationResult if one is found, null otherwise</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Yields null rather than throwing when frame is some other Frame type; that value is
            // handed on to Layer3Message.IdentifyMessage as it is.
            DataFrame dataFrame = frame as DataFrame;

            // Checked before anything is written to originalContext, so a null cursor throws and
            // leaves the context as it came in.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);

            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // 9.6.0.
            originalContext.Direction = MessageDirection.Downlink;

            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 9-45
            originalContext.PayloadStart = cursor.BitPosition;
            // Direction and PayloadStart are both set before originalContext is wrapped here. The
            // wrapper message from CreateMessage always carries this class's own identity, the one
            // named in MessageAttribute.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcBcchDlSch, frame));

            // The manager parameter goes unused. Identification continues through the relayed
            // manager, and EpsRrcBcchSchMessage is the EPS type asked to read the payload from the
            // cursor.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcBcchSchMessage));                

        }

        /// <summary>
        /// Create the message
        /// </summary>
        /// <param name="identity">Identity to create</param>
        /// <param name="frame">Frame to create message in</param>
        /// <returns>Returns the created message (derived from Message)</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3EpsRrcBcchDlSchMessage(identity, frame);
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
        protected NokiaV3EpsRrcBcchDlSchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }
    }
}
