/*
 * Identifies and decodes the Qualcomm log record that carries an uplink plain LTE NAS EMM message.
 * It follows the same steps as the downlink record, but marks the relayed Layer 3 context as
 * Uplink. Identification decodes the header into a throwaway context and relays the remaining bits
 * as an EpsMmMessage. Otherwise it falls back to a message of this class, which DecodeMessage
 * fills with the header.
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
    /// Decoder for QualcomLteNasEmmUplinkPlainMessage.
    /// </summary>
    [Serializable]
    [ParentMessage(0xB10D, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteNasEmmUplinkPlainMessage)]
    public class QualcommLteNasEmmUplinkPlainMessage : QualcommLogrecordMessage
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
        protected QualcommLteNasEmmUplinkPlainMessage(MessageIdentity identity, Frame frame)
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
                // If frame is not a DataFrame, dataFrame is null. With a null cursor the Length
                // read then throws NullReferenceException, and the catch below turns that into the
                // fallback return.
                if (cursor == null)
                {
                    cursor = new Cursor<Byte>(dataFrame.Length);
                }

                IeQualcommLteNasPlainMessageHeader messageHeader = new IeQualcommLteNasPlainMessageHeader();
                messageHeader.Decode(dataFrame, cursor, new DecoderContext());

                originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                Layer3IdentificationContext layer_3_context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NotApplicable, frame));
                // PayloadStart is the cursor position left by the header decode, so the Layer 3
                // payload begins wherever that decode stopped.
                layer_3_context.PayloadStart = cursor.BitPosition;
                // Here the direction is Uplink. This is the only line where this identification
                // differs from the downlink EMM record.
                layer_3_context.Direction = MessageDirection.Uplink;

                // No payload if this is the case
                if (cursor.BitsLeft >= 16)
                {
                    // This relay happens only when at least 16 bits follow the header. Its result
                    // replaces a message of this class as the return value.
                    return Layer3Message.IdentifyMessage(layer_3_context.RelayedHierarchyManager, cursor, dataFrame, layer_3_context, typeof(EpsMmMessage));
                }
            }
            catch (InvalidOperationException)
            {/*no action*/}
            catch (ArgumentNullException)
            {/*no action*/}
            catch (NullReferenceException)
            {/*no action*/}
            // This line is reached for short payloads and for the three caught exception types.
            // Only here is the manager parameter used.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEmmUplinkPlainMessage));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLteNasEmmUplinkPlainMessage(identity, frame);
        }

        #endregion Factory Methods:

        #region Encode/Decode:
        /// <summary>
        /// The header is read after the base fields, using the caller's context, and is stored
        /// through the private setter.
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
