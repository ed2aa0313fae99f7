/*
 * Recognises data report frames during message identification. It decodes a versioned header from
 * the raw bytes. When the header carries the generic report type, it hands the rest of the frame
 * to GenericInternalMessage through the relayed hierarchy, with a DataObjectMessage as the
 * fallback. The object-frame message classes in this namespace derive from this class.
 */
using System;

namespace NORRIRA.Decoder.Messages.Data
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.DataReport, Direction = MessageAttributes.Direction.Uplink, GreenLedCode = (byte)109, GreenLedFlicker = (byte)64, RedLedCode = (byte)116, RedLedFlicker = (byte)96, BlueLedCode = (byte)114, BlueLedFlicker = (byte)64), ParentMessage(typeof(DecodedMessage), Order.Standard), MessagePath("Data Reports", Order.Standard)]
    [Serializable]
    public class DataObjectMessage : DecodedMessage
    {
        #pragma warning disable 67
        #pragma warning restore 67

        /// <summary>
        /// Returns null unless four things hold: the frame is a DataFrame, its length is 2 or more,
        /// its header version is 0, and a report type is present and equals Generic.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;
            if (dataFrame == null || dataFrame.Length < 2) return null;

            // A null cursor means decoding starts at the frame's beginning, so a new cursor over
            // the whole frame length is made.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            var header = new IeDataMessageHeader();
            var executeContext = new DecoderContext();

            Message message = null;
            header.Decode(dataFrame, cursor, executeContext);

            if (header.HeaderVersion != 0)
            {
                return null;
            }

            // This is set before the report-type check, so the context points past the header even
            // when null is returned.
            context.PayloadStart = cursor.BitPosition; // Jump the header

            var optionalReportType = header.OptionalReportType;

            // Both conditions must hold, so an absent report type never produces a message.
            if (optionalReportType.GetValueOrDefault() == ReportType.Generic && optionalReportType.HasValue)
            {
                // The relayed context wraps the caller's context and an Undefined-identity
                // DataObjectMessage. Its payload starts at the same bit position, just past the
                // header.
                var genericExecuteContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Undefined, frame));
                genericExecuteContext.PayloadStart = cursor.BitPosition;

                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));

                message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, genericExecuteContext, typeof(GenericInternalMessage));
            }

            return message;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new DataObjectMessage(identity, frame);
        }

        protected DataObjectMessage( MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected override void DecodeMessage()
        {
            MessageState = MessageState.MessageState1;
        }
    }
}
