/*
 * Decodes an uplink DCCH security mode failure on top of the uplink DCCH message base, continuing
 * on the same frame and cursor after the base part. DecodeMessage first reads the RRC transaction
 * identifier, then a 1-bit choice index that selects either the r8 information elements or the
 * future critical extension branch. Only the chosen branch's property is set and the other stays
 * null. The future branch reads no further data. Setters are internal, so values come only from
 * decoding inside the assembly.
 */
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    [System.Serializable()]
    [System.ComponentModel.DisplayNameAttribute("Security Mode Failure (UL-DCCH)")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EpsSecurityModeFailure)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(6, typeof(EpsRrcDcchUplinkMessage))]
    public class EpsSecurityModeFailure : EpsRrcDcchUplinkMessage
    {

        /// <summary>
        /// Decoded before the choice index, because it comes first in the stream and the cursor has
        /// to move past it.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier _rrc_TransactionIdentifier;

        /// <summary>
        /// Choice index read as one bit: 0 selects the r8 elements and 1 selects the future
        /// extension branch.
        /// </summary>
        private global::System.Byte _choice2;

        /// <summary>
        /// Non-null only when the index is 0.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_r8_IEs _optionalsecurityModeFailure_r8;

        /// <summary>
        /// Non-null only when the index is 1, and then it holds no decoded content.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure.TagcriticalExtensionsFuture _optionalcriticalExtensionsFuture;

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Cursor and context are unused; creation is handed to the manager with this concrete
            // type.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsSecurityModeFailure));
        }

        // Factory (internal use)
        protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // Builds the instance without decoding, so all fields stay unset until DecodeMessage
            // runs.
            return new EpsSecurityModeFailure(identity, data);
        }

        // Constructor (internal use)
        protected EpsSecurityModeFailure(global::NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get { return _rrc_TransactionIdentifier; }
            internal set { _rrc_TransactionIdentifier = value; }
        }

        public global::System.Byte _choice_2
        {
            get { return _choice2; }
            internal set { _choice2 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_r8_IEs OptionalsecurityModeFailure_r8
        {
            get { return _optionalsecurityModeFailure_r8; }
            internal set { _optionalsecurityModeFailure_r8 = value; }
        }

        public global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get { return _optionalcriticalExtensionsFuture; }
            internal set { _optionalcriticalExtensionsFuture = value; }
        }

        protected override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode Base class
            base.DecodeMessage(frame, cursor, context);

            // Decode rrc-TransactionIdentifier
            global::NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier l_rrc_TransactionIdentifier = new global::NORRIRA.Decoder.Messages.L3Eps.IeRRC_TransactionIdentifier();
            // Must run before the index read, since both share the cursor and the identifier comes
            // first.
            l_rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = l_rrc_TransactionIdentifier;

            // Decode _choice_2
            _choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Example: once the identifier has been consumed, a next bit of 0 decodes the r8
            // elements and leaves OptionalcriticalExtensionsFuture null, while a 1 does the
            // reverse without reading any elements.
            switch (_choice_2)
            {
                case 0:
                    global::NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_r8_IEs l_optionalsecurityModeFailure_r8 = new global::NORRIRA.Decoder.Messages.L3Eps.IeSecurityModeFailure_r8_IEs();
                    l_optionalsecurityModeFailure_r8.Decode(frame, cursor, context);
                    OptionalsecurityModeFailure_r8 = l_optionalsecurityModeFailure_r8;
                    break;
                case 1:
                    global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure.TagcriticalExtensionsFuture l_optionalcriticalExtensionsFuture = new TagcriticalExtensionsFuture();
                    l_optionalcriticalExtensionsFuture.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = l_optionalcriticalExtensionsFuture;
                    break;
            }
        }

        /// <summary>
        /// Empty marker for the future branch; its Decode consumes no bits, so the instance only
        /// records that this branch was chosen.
        /// </summary>
        [System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {

            public void Decode(global::NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }

        }
    }
}
