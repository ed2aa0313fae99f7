/*
 * Registers the Qualcomm log record for a downlink security-protected LTE NAS ESM message. The
 * record is flagged Internal and is never relayed to Layer 3. Identification always creates a
 * message of this class, and decoding reads only the base log record fields.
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
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Decoder for QualcomLteNasEsmDownlinkSecurityProtectedMessage. 
    /// </summary>
    [Serializable]
    [ParentMessage(0xB100, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteNasEsmDownlinkSecurityProtectedMessage)]
    [MessagePath("Debug;Qualcomm;LTE")]
    [DisplayName("LTE NAS ESM DL Security Protected Message")]
    public class QualcommLteNasEsmDownlinkSecurityProtectedMessage : QualcommLogrecordMessage
    {
        /// <summary>
        /// This property always returns true for this record type.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected QualcommLteNasEsmDownlinkSecurityProtectedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // There is no header read and no payload check: every frame becomes a message of this
            // class, whatever its content.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEsmDownlinkSecurityProtectedMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommLteNasEsmDownlinkSecurityProtectedMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Nothing beyond the base fields is read, so the message has no properties of its own.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
