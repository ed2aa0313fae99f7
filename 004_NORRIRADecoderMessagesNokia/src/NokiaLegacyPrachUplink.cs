using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of PRACH Trace Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(196610, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyPrachUplink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame trace = frame as DataFrame;

            if (cursor != null)
            {
                // The header is always read from the start of the frame, whatever the cursor
                // position on entry.
                cursor.BitPosition = 0;
                IeNokiaPRACHTraceUplinkHeader prachHeader = new IeNokiaPRACHTraceUplinkHeader();
                // A throwaway DecoderContext is used. The header decode serves only to move the
                // cursor to the payload start.
                prachHeader.Decode(trace, cursor, new DecoderContext());
                originalContext.Direction = NORRIRA.DataModel.MessageDirection.Uplink;
                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext messageIdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
               
                // The logical channel is what separates this trace from the RACH trace, which
                // passes the same RrRandomAccessMessage root type.
                messageIdentificationContext.LogicalChannel = AirInterfaceLogicalChannel.GprsPacketRandomAccessChannel;

                return Layer3Message.IdentifyMessage(messageIdentificationContext.RelayedHierarchyManager, cursor, trace, messageIdentificationContext, typeof(RrRandomAccessMessage));
            }

            throw new ArgumentException("cursor");
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyPrachUplink(identity, frame);
        }

        /// <summary>
        /// Decodes the information elements from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">The datagram containing the information elements.</param>
        /// <param name="cursor">The current position.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Unlike the EPRACH and RACH traces, this one does not publish an implicit frame
            // number in the context.
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyPrachUplink(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

    }
}
