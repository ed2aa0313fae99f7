using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This is the V3 Core:
    ///        Direction.Uplink = 5 3 0
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 5, 3, 0 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.TerminatedDataUndefined)]
    public class NokiaV3CoreSmsPdu0 : NokiaV3Message
    {
        /// <summary>
        /// Identifies the V3 Core SMS PDU0 Message
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            // A null cursor is rejected, because this level has no fallback cursor of its own.
            if (cursor == null)
            {
                throw new ArgumentException("cursor must not be null!");
            }

            // This is the same rule as PDU1, except that unknown producers default to Uplink
            // rather than Both, so here they get the L3SMS identity below.
            if ((int)frame.ProducerIdentity == 4087 || (int)frame.ProducerIdentity == 4086) // Mobile Originated or Mobile Terminated Frame
            {
                originalContext.Direction = NokiaV3Message.CalculateNokiaV3SmsDirection(dataFrame);
            }
            else
            {
                originalContext.Direction = MessageDirection.Uplink;
            }
            // The payload start is recorded before originalContext is handed to the Layer 3
            // context.
            originalContext.PayloadStart = cursor.BitPosition;

            // Only Uplink gets the L3SMS identity. Both branches decode the payload as
            // SmsMessage, so only the message identity differs.
            if (originalContext.Direction == MessageDirection.Uplink)
            {
                Layer3IdentificationContext l3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.L3SMS, frame));
                return Layer3Message.IdentifyMessage(l3Context.RelayedHierarchyManager, cursor, dataFrame, l3Context, typeof(SmsMessage));
            }
            else
            {
                // MT message - we cannot identify if the message is SMS PP or SMS CBS
                // we stay on the NokiaV3 level
                Layer3IdentificationContext l3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TerminatedDataUndefined, frame));
                return Layer3Message.IdentifyMessage(l3Context.RelayedHierarchyManager, cursor, dataFrame, l3Context, typeof(SmsMessage));
            }
        }

        /// <summary>
        /// Creates an instance of NokiaV3CoreSmsPdu0.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Resulting Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreSmsPdu0(identity, frame);
        }

        /// <summary>
        /// DecodeMessage()
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaV3CoreSmsPdu0"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaV3CoreSmsPdu0(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
