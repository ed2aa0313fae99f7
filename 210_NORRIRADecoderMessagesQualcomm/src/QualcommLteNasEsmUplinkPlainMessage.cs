/*
 * Identifies and decodes the Qualcomm log record that carries an uplink plain LTE NAS ESM message.
 * IdentifyMessage reads only the plain message header; unlike the downlink ESM record, no
 * extension piece is read. It then relays the remaining bits as an EpsSmMessage in the uplink
 * direction when at least 16 bits are left. Otherwise, or after a caught exception, it returns a
 * message of this class. DecodeMessage reads the header after the base fields and stores it.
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
    /// Decoder for QualcomLteNasEsmUplinkPlainMessage. 
    /// </summary>
    [Serializable]
    [ParentMessage(0xB103, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteNasEsmUplinkPlainMessage)]
    public class QualcommLteNasEsmUplinkPlainMessage : QualcommLogrecordMessage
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
        protected QualcommLteNasEsmUplinkPlainMessage(MessageIdentity identity, Frame frame)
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
                // If frame is not a DataFrame and no cursor was passed in, the Length read throws
                // NullReferenceException. The catch below then turns this into the fallback.
                if (cursor is null)
                {
                    cursor = new Cursor<Byte>(dataFrame.Length);
                }

                IeQualcommLteNasPlainMessageHeader messageHeader = new IeQualcommLteNasPlainMessageHeader();
                // A fresh DecoderContext keeps this identification-time decode separate from
                // originalContext. The cursor position it leaves becomes PayloadStart.
                messageHeader.Decode(dataFrame, cursor, new DecoderContext());

                originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
                Layer3IdentificationContext layer_3_context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NotApplicable, frame));
                layer_3_context.PayloadStart = cursor.BitPosition;
                layer_3_context.Direction = MessageDirection.Uplink;

                // No payload if this is the case
                if (cursor.BitsLeft >= 16)
                {
                    // This runs only when 16 or more bits follow the header. With 8 bits left, for
                    // example, control falls through to the fallback.
                    return Layer3Message.IdentifyMessage(layer_3_context.RelayedHierarchyManager, cursor, dataFrame, layer_3_context, typeof(EpsSmMessage));
                }
            }
            catch (InvalidOperationException)
            {/*no action*/}
            catch (ArgumentNullException)
            {/*no action*/}
            catch (NullReferenceException)
            {/*no action*/}
            // Other exception types, which are not caught above, propagate to the caller instead
            // of reaching this line.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEsmUplinkPlainMessage));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLteNasEsmUplinkPlainMessage(identity, frame);
        }

        #endregion Factory Methods:

        #region Encode/Decode:
        /// <summary>
        /// The base fields are decoded first, then the header is decoded with the caller's context
        /// and stored in MessageHeader.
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
