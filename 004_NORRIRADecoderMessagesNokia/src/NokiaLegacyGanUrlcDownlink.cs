using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This is for Nokia Legacy GAN URLC Downlink Trace Message
    /// </summary>
    [Serializable]
    [ParentMessage(0x150004, typeof(NokiaLegacyGsmTraceMessage))]
    [Message(MessageIdentity.TerminatedDataUndefined)]
    public partial class NokiaLegacyGanUrlcDownlink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// Identifies the Nokia Legacy GAN Downlink Message
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("cursor must not be null!");
            }

            // The helpers read bytes 8, 10 and 11, so frames of 11 bytes or fewer return null and
            // nothing is identified here.
            if (dataFrame.Data.Count > 11)
            {
                // The direction is fixed as Downlink by this trace id (0x150004), not read from the
                // frame.
                originalContext.Direction = MessageDirection.Downlink;
                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TerminatedDataUndefined, frame));
                bool hasTCP = NokiaLegacyGsmTraceMessage.IsGanUrlcTcpMessage(dataFrame);
                bool isPSR = NokiaLegacyGsmTraceMessage.IsGanPsrDataMessage(dataFrame);
                // The routing matches the URLC uplink. TCP without PSR goes to GaLlPsrMessage, TCP
                // with PSR goes to GaTcpMessage, and anything not TCP goes to GaUdpMessage.
                if (hasTCP && !isPSR)
                {
                    return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, typeof(GaLlPsrMessage));
                }
                else
                {
                    return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, hasTCP ? typeof(GaTcpMessage) : typeof(GaUdpMessage));
                }
            }
            return null;
        }

        /// <summary>
        /// Creates an instance of Nokia Legacy GAN Downlink Message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyGanUrlcDownlink(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
