/*
 * Decodes the body of an uplink radio bearer reconfiguration failure into typed properties.
 * DecodeMessage lets the base class read first. It then continues on the same frame, cursor and
 * context: a two-flag optional bitmap, the transaction identifier, the failure cause, and then, if
 * the bitmap allows, the bearer list and the nested extension container.
 * TaglaterNonCriticalExtensions repeats the bitmap-then-optional-fields pattern one level down,
 * and its innermost TagnonCriticalExtensions reads nothing. Every step reads from the one cursor,
 * so the order of the calls is the order of the fields in the encoded data.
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
    /// The attributes link this class to its WcdmaRrcDcchUplinkMessage parent and to its
    /// MessageIdentity entry, and they give it a display label.
    /// </summary>
    [Serializable]
    [ParentMessage(12, typeof(WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.RadioBearerReconfigurationFailuretUl)]
    [DisplayName("Radio Bearer Reconfiguration Failure (UL-DCCH)")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class RadioBearerReconfigurationFailure : WcdmaRrcDcchUplinkMessage
    {
        #region IDecode
        /// <summary>
        /// Reads no bits itself: the cursor and context are ignored, and the manager, the frame and
        /// this class's type go to DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerReconfigurationFailure));
        }

        /// <summary>
        /// Builds the instance straight from an identity that is already known, through the
        /// protected constructor.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RadioBearerReconfigurationFailure(identity, data);
        }
        #endregion //IDecode
        /// <summary>
        /// Because the constructor is protected, code outside the class and its subclasses gets
        /// instances only through the two static methods.
        /// </summary>
        protected RadioBearerReconfigurationFailure(MessageIdentity identity, Frame data) : base(identity, data) { }
        
        /// <summary>
        /// Read before the fixed fields. Flag 0 gates the bearer list and flag 1 gates the
        /// extension container.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}

        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier {get; internal set;}

        public IeFailureCauseWithProtErr failureCause {get; internal set;}

        // conditional: Decoded and stored if  BitmapOfOptionalFlags[0 == 1]
        public IeRB_IdentityList OptionalpotentiallySuccesfulBearerList {get; internal set;}

        // conditional: Decoded and stored if  BitmapOfOptionalFlags[1 == 1]
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions {get; internal set;}
        /// <summary>
        /// Holds the extension level that sits below the main fields. It has its own two-flag
        /// bitmap, read before either optional child.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TaglaterNonCriticalExtensions
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagslaterNonCriticalExtensions[0 == 1]
            public IeAsn1PerDynamicBitString OptionalradioBearerReconfigurationFailure_r3_add_ext {get; internal set;}

            // conditional: Decoded and stored if  BitmapOfOptionalFlagslaterNonCriticalExtensions[1 == 1]
            public TagnonCriticalExtensions OptionalnonCriticalExtensions {get; internal set;}
            /// <summary>
            /// An empty container. Its Decode consumes nothing, so the only sign that it was
            /// present is a non-null OptionalnonCriticalExtensions.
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
            /// Reads the inner bitmap and then each optional child in flag order. When a flag is
            /// clear, that property is not assigned and stays null on a fresh instance.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
                // The argument 2 matches the two optional children tested below.
                BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);

                // Decode conditional fields
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    OptionalradioBearerReconfigurationFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
                    OptionalradioBearerReconfigurationFailure_r3_add_ext.Decode(frame, cursor, context);
                }
                // If flag 0 is clear and flag 1 is set, the cursor goes straight from the bitmap
                // to the empty container, and the bit string stays null.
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
            // The base class reads its part first, so the cursor is already past it when this
            // message's own bitmap is read.
            base.DecodeMessage(frame, cursor, context);
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // Two flags, one for each optional field tested after the fixed fields.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            // Decode fixed fields
            rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            failureCause = new IeFailureCauseWithProtErr();
            // The failure cause is read after the transaction identifier. Swapping the two calls
            // would make each one read the other's bits.
            failureCause.Decode(frame, cursor, context);
            // Decode conditional fields
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalpotentiallySuccesfulBearerList = new IeRB_IdentityList();
                OptionalpotentiallySuccesfulBearerList.Decode(frame, cursor, context);
            }
            // With both flags set, the bearer list is read first and the extension container
            // second, which matches the flag order.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
            }
        }
        #endregion // IDecode
    }
}
