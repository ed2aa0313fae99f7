/*
 * Decodes three messages, System Information Change Indication, RRC Connection Release Complete
 * and URA Update, from a frame into typed, publicly readable properties. Each message class is
 * tied by attributes to a message identity and a parent message type. Its static IdentifyMessage
 * and CreateMessage hooks build an instance, and its DecodeMessage override lets the parent decode
 * first and then reads its own fields in a fixed order from the shared cursor. Every level starts
 * with a bitmap of optional-field flags. Each optional field or nested extension level is decoded
 * only when its flag is valid and enabled, so unset levels stay null. Nested Tag classes mirror
 * the chain of extension levels, and each parent level's Decode calls the next one.
 */
using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Attributes tie this class to a message identity and a parent message type, and the
    /// constructor is protected, so instances come from the static hooks below. The decoded body is
    /// a one-flag bitmap, the mandatory modification info and an optional later-extensions group.
    /// </summary>
    [MessageIdentification.ParentMessageAttribute(1, typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcBcchFachDownlinkMessage))]
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(5313))]
    [DisplayName("System Information Change Indication (BCCH-FACH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class SystemInformationChangeIndication : NORRIRA.Decoder.Messages.L3.WcdmaRrcBcchFachDownlinkMessage
    {
        /// <summary>
        /// Builds the message by passing this class's type, the manager and the frame data to
        /// DecodedMessage.InternalCreateMessage. The cursor and context are not read in this
        /// method.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformationChangeIndication));
        }

        /// <summary>
        /// Constructs the instance directly from an identity the caller has already chosen, without
        /// going through the hierarchy manager.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication(identity, data);
        }


        /// <summary>
        /// Only hands the identity and frame to the base. No field is decoded until DecodeMessage
        /// runs, so every property below stays unset before then.
        /// </summary>
        protected SystemInformationChangeIndication(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Holds the presence flags read first in DecodeMessage. It must be filled before the
        /// optional fields are decoded, because their guards consult it.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <summary>
        /// Mandatory field, decoded right after the bitmap whatever the flags say.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationInfo bcch_ModificationInfo
        {
            get;
            internal set;
        }

        /// <summary>
        /// Stays null unless bit 0 of BitmapOfOptionalFlags is valid and enabled, so callers must
        /// check for null before walking the extension chain.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
        {
            get;
            internal set;
        }

        /// <summary>
        /// Calls the base first so this class's fields start where the parent's decoding left the
        /// cursor. It then reads, in this exact order, the bitmap, the modification info and the
        /// optional extensions. The same cursor is handed to each step in turn, so swapping two
        /// steps would make each field read the other's bits.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // The 1 matches the single optional field in this message, which is tested below
                // as index 0.
                tempdecoded.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = tempdecoded;
            }

            {
                NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationInfo tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationInfo();
                tempdecoded.Decode(frame, cursor, context);
                bcch_ModificationInfo = tempdecoded;
            }

            // When flag 0 is clear or not valid, this block is skipped, nothing more is read here
            // and OptionallaterNonCriticalExtensions keeps its null value.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions();
                tempdecoded.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = tempdecoded;
            }
        }


        /// <summary>
        /// Models the later-extensions group as its own two-flag bitmap followed by up to two
        /// optional members. Its Decode is called only from DecodeMessage, once the modification
        /// info has been read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Read as a dynamic bit string only when flag 0 of this level's bitmap is set. It is
            /// kept as a bit string and not parsed into named fields here.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalsystemInformationChangeIndication_r3_add_ext
            {
                get;
                internal set;
            }

            /// <summary>
            /// The next level of the chain, present only when flag 1 of this level's bitmap is set.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Reads a two-flag bitmap, then the optional members in flag order. For example, with
            /// only flag 1 set, the bit string is skipped and the v860 level starts right after the
            /// bitmap. With both flags set, the bit string is read first and the v860 level follows
            /// it.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    // Two flags, because two optional members follow. Indices 0 and 1 below must
                    // stay in step with this count.
                    tempdecoded.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                    tempdecoded.Decode(frame, cursor, context);
                    OptionalsystemInformationChangeIndication_r3_add_ext = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions();
                    tempdecoded.Decode(frame, cursor, context);
                    Optionalv860NonCriticalExtensions = tempdecoded;
                }

            }


            /// <summary>
            /// Last populated level of this message: a one-flag bitmap, the mandatory v860 IE set
            /// and an optional terminating group.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class Tagv860NonCriticalExtensions
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions
                {
                    get;
                    internal set;
                }

                public NORRIRA.Decoder.Messages.L3.IeSystemInformationChangeIndication_v860ext_IEs systemInformationChangeIndication_v860ext
                {
                    get;
                    internal set;
                }

                public NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// The v860 IEs are read even when the bitmap's only flag is clear, because no
                /// guard wraps them. Only the terminating group depends on flag 0.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        tempdecoded.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv860NonCriticalExtensions = tempdecoded;
                    }

                    {
                        NORRIRA.Decoder.Messages.L3.IeSystemInformationChangeIndication_v860ext_IEs tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.L3.IeSystemInformationChangeIndication_v860ext_IEs();
                        tempdecoded.Decode(frame, cursor, context);
                        systemInformationChangeIndication_v860ext = tempdecoded;
                    }

                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.L3.SystemInformationChangeIndication.TaglaterNonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions();
                        tempdecoded.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = tempdecoded;
                    }

                }


                /// <summary>
                /// Ends the extension chain. Its Decode reads nothing, so the group's presence
                /// shows only as a non-null OptionalnonCriticalExtensions on the level above.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [global::System.Serializable]
                public class TagnonCriticalExtensions
                {
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                    }

                }


            }


        }


    }


    /// <summary>
    /// Tied by attributes to its own identity and parent message type. The body is a two-flag
    /// bitmap, the mandatory transaction identifier, an optional error indication and optional
    /// later extensions.
    /// </summary>
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(4625))]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("RRC Connection Release Complete (UL-DCCH)")]
    [MessageIdentification.ParentMessageAttribute(17, typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchUplinkMessage))]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class RrcConnectionReleaseComplete : NORRIRA.Decoder.Messages.L3.WcdmaRrcDcchUplinkMessage
    {
        /// <summary>
        /// Same path as the other messages: this class's type, the manager and the frame data go to
        /// InternalCreateMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RrcConnectionReleaseComplete));
        }

        /// <summary>
        /// Builds the instance directly for an identity already chosen by the caller.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete(identity, data);
        }


        /// <summary>
        /// Only passes identity and frame to the base. Decoding happens later in DecodeMessage.
        /// </summary>
        protected RrcConnectionReleaseComplete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Two flags: index 0 guards OptionalerrorIndication and index 1 guards
        /// OptionallaterNonCriticalExtensions.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        /// <summary>
        /// Mandatory, read immediately after the bitmap.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get;
            internal set;
        }

        /// <summary>
        /// Left unset unless flag 0 is valid and enabled after the bitmap is decoded.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr OptionalerrorIndication
        {
            get;
            internal set;
        }

        /// <summary>
        /// Null unless flag 1 is valid and enabled.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
        {
            get;
            internal set;
        }

        /// <summary>
        /// After the base decode, reads the bitmap, the transaction identifier and then the
        /// optional fields in flag order. For example, with flag 0 clear and flag 1 set, the
        /// later-extensions group follows the transaction identifier directly and
        /// OptionalerrorIndication stays unset.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // Reads two flags because two optional fields follow. The count here and the
                // indices tested below must change together.
                tempdecoded.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlags = tempdecoded;
            }

            {
                NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeRRC_TransactionIdentifier();
                tempdecoded.Decode(frame, cursor, context);
                rrc_TransactionIdentifier = tempdecoded;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr();
                tempdecoded.Decode(frame, cursor, context);
                OptionalerrorIndication = tempdecoded;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions();
                tempdecoded.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = tempdecoded;
            }
        }


        /// <summary>
        /// A two-flag bitmap, an optional add-on bit string and an optional terminating group.
        /// Unlike the other messages, this level has no versioned IE set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Read only when flag 0 of this level's bitmap is set, and kept as a raw bit string.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString OptionalrrcConnectionReleaseComplete_r3_add_ext
            {
                get;
                internal set;
            }

            /// <summary>
            /// Non-null only when flag 1 is set. It carries no data of its own.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Each optional member has its own flag, 0 then 1, and is read in that order. The
            /// terminating group reads no bits, so flag 1 only decides whether
            /// OptionalnonCriticalExtensions is non-null.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    tempdecoded.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerDynamicBitString();
                    tempdecoded.Decode(frame, cursor, context);
                    OptionalrrcConnectionReleaseComplete_r3_add_ext = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseComplete.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
                    tempdecoded.Decode(frame, cursor, context);
                    OptionalnonCriticalExtensions = tempdecoded;
                }

            }


            /// <summary>
            /// End of this message's extension chain. Its Decode takes no bits from the cursor.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class TagnonCriticalExtensions
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }

            }


        }


    }


    /// <summary>
    /// Tied by attributes to its identity and parent message type. The body is a one-flag bitmap,
    /// three mandatory fields and an optional extension chain that runs through the v770, v860 and
    /// va40 levels to a terminating group.
    /// </summary>
    [MessageIdentification.ParentMessageAttribute(2, typeof(NORRIRA.Decoder.Messages.L3.WcdmaRrcCcchUplinkMessage))]
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(4994))]
    [DisplayName("URA Update (UL-CCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class UraUpdate : NORRIRA.Decoder.Messages.L3.WcdmaRrcCcchUplinkMessage
    {
        /// <summary>
        /// Passes this class's type with the manager and frame data to InternalCreateMessage, like
        /// the other messages.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(UraUpdate));
        }

        /// <summary>
        /// Creates the instance directly for an identity the caller supplies.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.UraUpdate(identity, data);
        }


        /// <summary>
        /// Stores identity and frame through the base only. All fields stay unset until
        /// DecodeMessage.
        /// </summary>
        protected UraUpdate(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// One flag only. Index 0 guards the later-extensions group; the three fields between the
        /// bitmap and that group are all mandatory.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.IeU_RNTI u_RNTI
        {
            get;
            internal set;
        }

        /// <summary>
        /// Holds an enum value cast from a raw integer. C# does not check such casts, so a value
        /// read from the frame that matches no member is kept as a bare number.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.URA_UpdateCause ura_UpdateCause
        {
            get;
            internal set;
        }

        /// <summary>
        /// Mandatory. It is read after the cause, so its start depends on the cause taking exactly
        /// the width read below.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo protocolErrorIndicator
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
        {
            get;
            internal set;
        }

        /// <summary>
        /// After the base decode, reads the bitmap, U-RNTI, cause and protocol error indicator,
        /// then the extension chain if flag 0 is set. Each step starts where the previous one
        /// stopped on the shared cursor.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                tempdecoded.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlags = tempdecoded;
            }

            {
                NORRIRA.Decoder.Messages.L3.IeU_RNTI tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeU_RNTI();
                tempdecoded.Decode(frame, cursor, context);
                u_RNTI = tempdecoded;
            }

            {
                int tempdecoded;
                // Reads a field of width 2 from the frame data at the cursor as a big-endian
                // unsigned value and narrows it to int. For example, a read result of 2 becomes
                // (URA_UpdateCause)2 on the next line.
                tempdecoded = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                ura_UpdateCause = (NORRIRA.Decoder.Messages.L3.URA_UpdateCause)tempdecoded;
            }

            {
                NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeProtocolErrorIndicatorWithMoreInfo();
                tempdecoded.Decode(frame, cursor, context);
                protocolErrorIndicator = tempdecoded;
            }

            // When flag 0 is clear, this is skipped: OptionallaterNonCriticalExtensions stays null
            // and this method reads nothing more.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions tempdecoded;
                tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions();
                tempdecoded.Decode(frame, cursor, context);
                OptionallaterNonCriticalExtensions = tempdecoded;
            }
        }


        /// <summary>
        /// First level of the URA Update extension chain: a two-flag bitmap, an optional
        /// length-prefixed r3 add-on and the optional v770 level.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [global::System.Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Non-null only when flag 0 of this level's bitmap is set.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.TaguraUpdate_r3_add_ext OptionaluraUpdate_r3_add_ext
            {
                get;
                internal set;
            }

            /// <summary>
            /// Non-null only when flag 1 is set. It leads to the deeper v860 and va40 levels.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
            {
                get;
                internal set;
            }

            /// <summary>
            /// Flag 0 guards the r3 add-on and flag 1 the v770 level. They are read in that order,
            /// so the v770 level starts after any add-on bits.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    tempdecoded.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagslaterNonCriticalExtensions = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.TaguraUpdate_r3_add_ext tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.TaguraUpdate_r3_add_ext();
                    tempdecoded.Decode(frame, cursor, context);
                    OptionaluraUpdate_r3_add_ext = tempdecoded;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions tempdecoded;
                    tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions();
                    tempdecoded.Decode(frame, cursor, context);
                    Optionalv770NonCriticalExtensions = tempdecoded;
                }

            }


            /// <summary>
            /// A length-prefixed container: a semi-constrained whole number gives a length, and the
            /// contained IEs are then decoded under a cursor bit limit of that length.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class TaguraUpdate_r3_add_ext
            {
                /// <summary>
                /// The length that bounds the contained IEs. Its value is cast to int when pushed
                /// as the cursor's bit limit.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber bitStringLengthuraUpdate_r3_add_ext
                {
                    get;
                    internal set;
                }

                public NORRIRA.Decoder.Messages.L3.IeURAUpdate_r3_add_ext_IEs containing
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// The length must be read first, because the limit has to be in place before the
                /// contained IEs are decoded.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                        tempdecoded.Decode(frame, cursor, context);
                        bitStringLengthuraUpdate_r3_add_ext = tempdecoded;
                    }
                    // Caps the contained decode at the decoded length; for example, a length of 20
                    // gives a bit limit of 20. The finally block below removes the limit again.
                    cursor.PushBitLimit((int)(bitStringLengthuraUpdate_r3_add_ext.value));
                    try
                    {
                        {
                            NORRIRA.Decoder.Messages.L3.IeURAUpdate_r3_add_ext_IEs tempdecoded;
                            tempdecoded = new NORRIRA.Decoder.Messages.L3.IeURAUpdate_r3_add_ext_IEs();
                            tempdecoded.Decode(frame, cursor, context);
                            containing = tempdecoded;
                        }

                    }
                    finally
                    {
                        // Runs even if the contained decode throws, so the limit pushed above does
                        // not stay on the cursor and cap the caller's later reads.
                        cursor.PopBitLimit();
                    }
                }


            }


            /// <summary>
            /// Second level: a one-flag bitmap, the mandatory v770 IEs and an optional v860 level.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [global::System.Serializable]
            public class Tagv770NonCriticalExtensions
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
                {
                    get;
                    internal set;
                }

                public NORRIRA.Decoder.Messages.L3.IeUraUpdate_v770ext_IEs uraUpdate_v770ext
                {
                    get;
                    internal set;
                }

                public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions
                {
                    get;
                    internal set;
                }

                /// <summary>
                /// The v770 IEs are read without any guard right after the bitmap. Flag 0 only
                /// controls descent to the v860 level.
                /// </summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        tempdecoded.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv770NonCriticalExtensions = tempdecoded;
                    }

                    {
                        NORRIRA.Decoder.Messages.L3.IeUraUpdate_v770ext_IEs tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.L3.IeUraUpdate_v770ext_IEs();
                        tempdecoded.Decode(frame, cursor, context);
                        uraUpdate_v770ext = tempdecoded;
                    }

                    if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions tempdecoded;
                        tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions();
                        tempdecoded.Decode(frame, cursor, context);
                        Optionalv860NonCriticalExtensions = tempdecoded;
                    }

                }


                /// <summary>
                /// Third level, with the same shape as the level above: bitmap, mandatory v860 IEs
                /// and an optional va40 level.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [global::System.Serializable]
                public class Tagv860NonCriticalExtensions
                {
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }

                    public NORRIRA.Decoder.Messages.L3.IeURAUpdate_v860ext_IEs uraUpdate_v860ext
                    {
                        get;
                        internal set;
                    }

                    public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions
                    {
                        get;
                        internal set;
                    }

                    /// <summary>
                    /// Reads the one-flag bitmap, then the v860 IEs, and descends only when flag 0
                    /// is set. A chain that stops here leaves Optionalva40NonCriticalExtensions
                    /// null.
                    /// </summary>
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                    {
                        {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                            tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            tempdecoded.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv860NonCriticalExtensions = tempdecoded;
                        }

                        {
                            NORRIRA.Decoder.Messages.L3.IeURAUpdate_v860ext_IEs tempdecoded;
                            tempdecoded = new NORRIRA.Decoder.Messages.L3.IeURAUpdate_v860ext_IEs();
                            tempdecoded.Decode(frame, cursor, context);
                            uraUpdate_v860ext = tempdecoded;
                        }

                        if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions tempdecoded;
                            tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions();
                            tempdecoded.Decode(frame, cursor, context);
                            Optionalva40NonCriticalExtensions = tempdecoded;
                        }

                    }


                    /// <summary>
                    /// Last populated level: a one-flag bitmap, the mandatory va40 IEs and an
                    /// optional terminating group.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [global::System.Serializable]
                    public class Tagva40NonCriticalExtensions
                    {
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions
                        {
                            get;
                            internal set;
                        }

                        public NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs uraUpdate_va40ext
                        {
                            get;
                            internal set;
                        }

                        public NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions
                        {
                            get;
                            internal set;
                        }

                        /// <summary>
                        /// After the va40 IEs, flag 0 only decides whether the empty terminating
                        /// group is created. No further bits are read either way, because that
                        /// group's Decode is empty.
                        /// </summary>
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                        {
                            {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempdecoded;
                                tempdecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                tempdecoded.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsva40NonCriticalExtensions = tempdecoded;
                            }

                            {
                                NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs tempdecoded;
                                tempdecoded = new NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs();
                                tempdecoded.Decode(frame, cursor, context);
                                uraUpdate_va40ext = tempdecoded;
                            }

                            if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions tempdecoded;
                                tempdecoded = new NORRIRA.Decoder.Messages.L3.UraUpdate.TaglaterNonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions();
                                tempdecoded.Decode(frame, cursor, context);
                                OptionalnonCriticalExtensions = tempdecoded;
                            }

                        }


                        /// <summary>
                        /// Ends the URA Update chain. Its Decode is empty, so the group's presence
                        /// shows only as a non-null OptionalnonCriticalExtensions on the enclosing
                        /// level.
                        /// </summary>
                        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [global::System.Serializable]
                        public class TagnonCriticalExtensions
                        {
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                            {
                            }

                        }


                    }


                }


            }


        }


    }


}
