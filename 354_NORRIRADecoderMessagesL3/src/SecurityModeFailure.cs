/*
 * Decodes the body of an uplink security mode failure. The base class reads its part first.
 * DecodeMessage then reads a one-flag optional bitmap, the transaction identifier and the failure
 * cause, and reads the extension container only when that single flag allows.
 * TaglaterNonCriticalExtensions has its own two-flag bitmap that gates an extra bit string and an
 * empty innermost container. Because all reads share one cursor, the order of the calls fixes the
 * order of the fields.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The attributes link this class to its WcdmaRrcDcchUplinkMessage parent and its
    /// MessageIdentity entry, and they give it a display label.
    /// </summary>
    [Serializable]
    [ParentMessage(21, typeof(WcdmaRrcDcchUplinkMessage))]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SecurityModeFailureUl)]
    [DisplayName("Security Mode Failure (UL-DCCH)")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class SecurityModeFailure : WcdmaRrcDcchUplinkMessage
    {
        #region IDecode
        /// <summary>
        /// The cursor and context are ignored. Only the manager, the frame and this class's type
        /// are passed to DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SecurityModeFailure));
        }

        /// <summary>
        /// Creates the instance directly when the identity is already known.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SecurityModeFailure(identity, data);
        }
        #endregion //IDecode
        /// <summary>
        /// Protected, so instances come from the static methods or from subclasses.
        /// </summary>
        protected SecurityModeFailure(MessageIdentity identity, Frame data) : base(identity, data) { }
        
        /// <summary>
        /// Holds one flag. Flag 0 gates OptionallaterNonCriticalExtensions.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}

        public IeFailureCauseWithProtErr failureCause {get; internal set;}

        // conditional: Decoded and stored if  BitmapOfOptionalFlags[0 == 1]
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions {get; internal set;}
        /// <summary>
        /// Extension level with two optional children, read in flag order after its own bitmap.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagslaterNonCriticalExtensions[0 == 1]
            public IeAsn1PerDynamicBitString OptionalsecurityModeFailure_r3_add_ext {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagslaterNonCriticalExtensions[1 == 1]
            public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}
            /// <summary>
            /// Reads nothing. A non-null OptionalnonCriticalExtensions is the only record that it
            /// was present.
            /// </summary>
            [Serializable]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagnonCriticalExtensions
            {

                #region IDecode
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // no fixed fields to decode
                }
                #endregion // IDecode
            }

            #region IDecode
            /// <summary>
            /// A child whose flag is clear is not assigned and stays null on a fresh instance.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                // Two flags here, unlike the one flag at the top level, because this level has two
                // optional children.
                BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);

                // Decode conditional fields
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    OptionalsecurityModeFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                    OptionalsecurityModeFailure_r3_add_ext.Decode(frame, cursor, context);
                }
                // If only flag 1 is set, the bit string is skipped and the cursor moves straight
                // to the empty container.
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                    OptionalnonCriticalExtensions.Decode(frame, cursor, context);
                }
            }
            #endregion // IDecode
        }

        #region IDecode
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base class reads first, so the bitmap below begins where the base class stopped.
            base.DecodeMessage(frame, cursor, context);
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The argument 1 matches the single optional field tested after the fixed fields.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            // Decode fixed fields
            rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            failureCause = new IeFailureCauseWithProtErr();
            // The failure cause follows the transaction identifier. Changing this order would
            // shift which bits each field reads.
            failureCause.Decode(frame, cursor, context);
            // Decode conditional fields
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
            }
        }
        #endregion // IDecode
    }
}
