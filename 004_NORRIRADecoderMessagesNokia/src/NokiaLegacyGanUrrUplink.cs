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
    /// This is for Nokia Legacy GAN URR Uplink Trace Message
    /// </summary>
    [Serializable]
    [ParentMessage(0x150003, typeof(NokiaLegacyGsmTraceMessage))]
    [Message(MessageIdentity.TerminatedDataUndefined)]
    public class NokiaLegacyGanUrrUplink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// IdentifyMessage()
        /// Identifies the Nokia Legacy GAN Uplink Message
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Resulting Message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentException("cursor must not be null!");
            }

            // This guard supplies the 12 bytes that IsGanChannelRc needs to read byte 11. Shorter
            // frames return null.
            if (dataFrame.Data.Count > 11)
            {
                // The direction is fixed as Uplink by this trace id (0x150003), not read from the
                // frame.
                originalContext.Direction = MessageDirection.Uplink;
                originalContext.PayloadStart = cursor.BitPosition;

                Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TerminatedDataUndefined, frame));

                // A byte 11 of 0 to 23, 116 or 120 routes to GaLlRcMessage. Any other value routes
                // to GaLlCsrMessage.
                return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, dataFrame, context, NokiaLegacyGsmTraceMessage.IsGanChannelRc(dataFrame) ? typeof(GaLlRcMessage) : typeof(GaLlCsrMessage));
            }
            return null;
        }

        /// <summary>
        /// Creates an instance of Nokia Legacy GAN Uplink Message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyGanUrrUplink(identity, frame);
        }

        /// <summary>
        /// DecodeMessage
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NokiaLegacyGanUrrUplink"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyGanUrrUplink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
