/*
 * Identifies and decodes the Qualcomm log record that carries a downlink plain LTE NAS EMM
 * message. IdentifyMessage reads the plain message header and passes the rest of the frame to the
 * Layer 3 identifier as an EpsMmMessage in the downlink direction. If too little payload is left,
 * or one of the caught exceptions is thrown, it returns a message of this class instead.
 * DecodeMessage later reads the header again, after the base log record fields, and keeps it in
 * MessageHeader.
 */
using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoder for QualcomLteNasEmmDownlinkPlainMessage.
    /// </summary>
    [Serializable]
    [ParentMessage(0xB10C, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteNasEmmDownlinkPlainMessage)]
    public class QualcommLteNasEmmDownlinkPlainMessage : QualcommLogrecordMessage
    {
        #region private properties

        private IeQualcommLteNasPlainMessageHeader messageHeader;
        #endregion private properties

        #region Properties
        public IeQualcommLteNasPlainMessageHeader MessageHeader
        {
            get { return messageHeader; }
            private set
            {
                messageHeader = value;
            }
        }
        #endregion

        #region Construktor
        protected QualcommLteNasEmmDownlinkPlainMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        #endregion Construktor

        #region Factory Methods:
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            try
            {
                DataFrame dataFrame = frame as DataFrame;
                if (cursor == null)
                {
                    cursor = new Cursor<Byte>(dataFrame.Length);
                }

                IeQualcommLteNasPlainMessageHeader messageHeader = new IeQualcommLteNasPlainMessageHeader();
                // The header is decoded into a new DecoderContext that is then dropped, so nothing
                // this decode records reaches originalContext. What carries forward is the cursor
                // position it leaves.
                messageHeader.Decode(dataFrame, cursor, new DecoderContext());

                originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                Layer3IdentificationContext layer_3_context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NotApplicable, frame));
                layer_3_context.PayloadStart = cursor.BitPosition;
                layer_3_context.Direction = MessageDirection.Downlink;

                // No payload if this is the case
                if (cursor.BitsLeft >= 16)
                {
                    // With 16 or more bits left, the rest of the frame is identified as an
                    // EpsMmMessage. With, say, 8 bits left this step is skipped and control
                    // reaches the fallback below.
                    return Layer3Message.IdentifyMessage(layer_3_context.RelayedHierarchyManager, cursor, dataFrame, layer_3_context, typeof(EpsMmMessage));
                }
            }
            catch (InvalidOperationException)
            {/*no action*/}
            catch (ArgumentNullException)
            {/*no action*/}
            catch (NullReferenceException)
            {/*no action*/}

            // The fallback is reached when fewer than 16 bits remain, or when an
            // InvalidOperationException, ArgumentNullException or NullReferenceException was
            // thrown above. Any other exception type still propagates.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEmmDownlinkPlainMessage));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLteNasEmmDownlinkPlainMessage(identity, frame);
        }
        #endregion Factory Methods:

        #region Encode/Decode:
        /// <summary>
        /// The base decode runs first, so the log record fields are read before the header. Unlike
        /// IdentifyMessage, the header is decoded with the caller's context and is kept.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommLteNasPlainMessageHeader header = new IeQualcommLteNasPlainMessageHeader();
            header.Decode(frame, cursor, context);
            MessageHeader = header;
        }
        #endregion Encode/Decode:
    }
}
