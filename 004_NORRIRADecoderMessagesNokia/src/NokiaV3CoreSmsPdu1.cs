using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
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
    ///        Direction.Uplink = 5 3 1
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.TerminatedDataUndefined)]
    [ParentMessage(new byte[] { 5, 3, 1 }, typeof(NokiaV3Message))]
    public class NokiaV3CoreSmsPdu1 : NokiaV3Message
    {
        /// <summary>
        /// Identifies the V3 Core SMS PDU1 Message
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The frame is used as a DataFrame both for working out the direction and for the
            // Layer 3 decode below.
            DataFrame dataFrame = frame as DataFrame;
            // A null cursor is rejected here. This level has no fallback cursor, unlike the legacy
            // GSM trace level, which makes its own.
            if (cursor == null)
            {
                throw new ArgumentException("cursor must not be null!");
            }

            // Producers 4087 and 4086 both take the direction from the frame contents. Any other
            // producer is marked Both, so it can never reach the Uplink branch below. PDU0
            // defaults to Uplink instead.
            if ((int)frame.ProducerIdentity == 4087) // Mobile Originated Frame
            {
                originalContext.Direction = NokiaV3Message.CalculateNokiaV3SmsDirection(dataFrame);
            }
            else if ((int)frame.ProducerIdentity == 4086) // Mobile Terminated Frame
            {
                originalContext.Direction = NokiaV3Message.CalculateNokiaV3SmsDirection(dataFrame);
            }
            else
            {
                originalContext.Direction = MessageDirection.Both;
            }
            // The current bit is recorded as the payload start before originalContext is handed to
            // the Layer 3 context.
            originalContext.PayloadStart = cursor.BitPosition;

            // Only Uplink gets the L3SMS identity, and Downlink and Both fall to
            // TerminatedDataUndefined. Both branches still decode the payload as SmsMessage, so
            // the identity is the only difference.
            if (originalContext.Direction == MessageDirection.Uplink)
            {
                Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.L3SMS, frame));
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(SmsMessage));
            }
            else
            {
                // MT message - we cannot identify if the message is SMS PP or SMS CBS
                // we stay on the NokiaV3 level
                Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TerminatedDataUndefined, frame));
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(SmsMessage));
            }
        }

        /// <summary>
        /// Creates an instance of NokiaV3CoreSmsPdu1.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Resulting Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3CoreSmsPdu1(identity, frame);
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
        /// Initializes a new instance of the <see cref="NokiaV3CoreSmsPdu1" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaV3CoreSmsPdu1(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
