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
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of GAN URR Downlink Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(1376258, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyGanUrrDownlink : NokiaLegacyGsmTraceMessage
    {
        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            // The frame is treated as a DataFrame. Identification works on its raw Data bytes and
            // the current cursor position.
            DataFrame trace = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("cursor");
            }

            // Frames of 11 bytes or fewer are not identified here. Null is returned and the
            // context is left unchanged.
            if ((trace.Data.Count > 11))
            {
                // Direction is always Downlink for this trace type; nothing in the frame is read
                // to decide it.
                originalContext.Direction = NORRIRA.DataModel.MessageDirection.Downlink;

                // No header is skipped here, so the layer-3 payload starts wherever the cursor
                // already stands.
                originalContext.PayloadStart = cursor.BitPosition;
                NORRIRA.Decoder.Messages.L3.Layer3IdentificationContext messageIdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

                // IsGanChannelRc picks the layer-3 root type: GaLlRcMessage when it is true,
                // GaLlCsrMessage otherwise.
                return NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(messageIdentificationContext.RelayedHierarchyManager, cursor, trace, messageIdentificationContext,NokiaLegacyGsmTraceMessage.IsGanChannelRc(trace)?typeof(GaLlRcMessage):typeof(GaLlCsrMessage));
            }
            
            return null;
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyGanUrrDownlink(identity, frame);
        }

        /// <summary>
        /// Decodes the information elements from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">The datagram containing the information elements.</param>
        /// <param name="cursor">The current position.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // This type adds no fields, so the cursor is left where the base decode puts it.
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyGanUrrDownlink(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

    }
}
