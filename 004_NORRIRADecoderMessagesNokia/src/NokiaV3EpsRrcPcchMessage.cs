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
    /// Registered under NokiaV3Message by the byte sequence 9, 6, 1, next to the BCCH DL SCH type
    /// at 9, 6, 0.
    /// </summary>
    [MessageAttribute(MessageIdentity.NokiaV3EpsRrcPcch)]
    [ParentMessageAttribute(new Byte[] { 9, 6, 1 }, typeof(NokiaV3Message))]
    [Serializable]
    public class NokiaV3EpsRrcPcchMessage : NokiaV3Message
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            // Thrown before originalContext is changed, so a null cursor leaves it untouched.
            if (cursor == null)
                throw new ArgumentException(Strings.ContextOrCursorCannotBeNullException);
            
            // 16-16S-TL-7-360-213-DebugCoreLogMessages.doc
            // Table 9-45, only DS document
            originalContext.PayloadStart = cursor.BitPosition;
            // Unlike the other RRC types here, this one sets no Direction, so originalContext
            // keeps whatever direction it already holds when it is wrapped.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NokiaV3EpsRrcPcch, frame));

            // The manager argument is ignored in favour of the relayed manager. EpsRrcPcchMessage
            // decodes the payload starting at the recorded bit.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(EpsRrcPcchMessage));
            
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3EpsRrcPcchMessage(identity, frame);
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
        protected NokiaV3EpsRrcPcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // No data to set
        }
    }
}
