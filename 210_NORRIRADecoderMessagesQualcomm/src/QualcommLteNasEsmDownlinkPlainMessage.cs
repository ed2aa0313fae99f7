/*
 * Identifies and decodes the Qualcomm log record that carries a downlink plain LTE NAS ESM
 * message. Unlike the EMM and uplink ESM records, two pieces follow the log record fields here:
 * the plain message header and an IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader.
 * Both IdentifyMessage and DecodeMessage read these in the same order. When the frame is a
 * DataFrame with at least 16 bits after both pieces, identification relays the rest as an
 * EpsSmMessage in the downlink direction. In every other case it returns a message of this class.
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
    /// Decoder for QualcomLteNasEsmDownlinkPlainMessage. 
    /// </summary>
    [Serializable]
    [ParentMessage(0xB102, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteNasEsmDownlinkPlainMessage)]
    public class QualcommLteNasEsmDownlinkPlainMessage : QualcommLogrecordMessage
    {
        #region private properties

        /// <summary>
        /// This field is set only by DecodeMessage and stays null until DecodeMessage runs.
        /// </summary>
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

        #region Encode/Decode:
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommLteNasPlainMessageHeader header = new IeQualcommLteNasPlainMessageHeader();
            header.Decode(frame, cursor, context);
            MessageHeader = header;
            // The extension is decoded into a new, discarded context and is not stored in any
            // property. Only its effect on the cursor, if any, carries on.
            IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeaderIe = new IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader();
            IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeaderIe.Decode(frame, cursor, new DecoderContext());
        }
        #endregion Encode/Decode:

        #region Construktor
        protected QualcommLteNasEsmDownlinkPlainMessage(MessageIdentity identity, Frame frame)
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
                // A frame that is not a DataFrame skips the whole block and goes straight to the
                // fallback return, without relying on a caught exception.
                if (dataFrame != null)
                {
                    if (cursor is null)
                    {
                        cursor = new Cursor<Byte>(dataFrame.Length);
                    }

                    IeQualcommLteNasPlainMessageHeader messageHeader = new IeQualcommLteNasPlainMessageHeader();
                    messageHeader.Decode(dataFrame, cursor, new DecoderContext());

                    IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader undocumentedExtensionMessageHeader = new IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader();
                    // The extension is decoded here too, so PayloadStart below sits after both the
                    // header and the extension, in the same order DecodeMessage reads them.
                    undocumentedExtensionMessageHeader.Decode(dataFrame, cursor, new DecoderContext());

                    originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                    Layer3IdentificationContext layer_3_context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NotApplicable, frame));
                    layer_3_context.PayloadStart = cursor.BitPosition;
                    // The relayed context is marked Downlink, and the decoder root type was set to
                    // EpsLayer3Message on originalContext before this context was built.
                    layer_3_context.Direction = MessageDirection.Downlink;

                    // No payload if this is the case
                    if (cursor.BitsLeft >= 16)
                    {
                        // The payload is identified as an EpsSmMessage, the session management
                        // type, rather than the EpsMmMessage used by the EMM records.
                        return Layer3Message.IdentifyMessage(layer_3_context.RelayedHierarchyManager, cursor, dataFrame, layer_3_context, typeof(EpsSmMessage));
                    }
                }
            }
            catch (InvalidOperationException)
            {/*no action*/}
            catch (ArgumentNullException)
            {/*no action*/}
            catch (NullReferenceException)
            {/*no action*/}
            // This is reached for a non-DataFrame frame, for fewer than 16 remaining bits, or
            // after a caught InvalidOperationException, ArgumentNullException or
            // NullReferenceException.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEsmDownlinkPlainMessage));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLteNasEsmDownlinkPlainMessage(identity, frame);
        }
        #endregion Factory Methods:

    }
}
