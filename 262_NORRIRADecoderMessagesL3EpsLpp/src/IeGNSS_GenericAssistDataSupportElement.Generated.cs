/*
 * Reads one extensible sequence from a frame in a fixed order: an extension marker, a ten-flag
 * presence bitmap, the mandatory gnss_ID, each of the ten optional support members whose flag is
 * set, and finally an extension block when the marker equals 1. Decode passes one shared cursor to
 * every step, so the order of its statements is the order fields are read, and reordering them
 * would misread every later field. The bitmap is stored on the instance before the optional
 * members are read, because each member's presence test queries it by index. The nested
 * TagExtension reads a length, then a flag bitmap one longer than that length, then the unknown
 * additions those flags describe.
 */
#pragma warning disable
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// IeGNSS_GenericAssistDataSupportElement.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_GenericAssistDataSupportElement
    {
        /// <summary>
        /// Extension marker read first in Decode; only the value 1 leads Decode to read
        /// OptionalExtension at the very end.
        /// </summary>
        private byte ellipsisValue;
        /// <summary>
        /// Presence bitmap with ten flags. Flag n gates the nth optional member in declaration
        /// order, from index 0 for sbas_ID to index 9 for auxiliary information support.
        /// </summary>
        private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsValue;
        /// <summary>
        /// Mandatory member, read on every Decode call whatever the bitmap holds.
        /// </summary>
        private IeGNSS_ID gnss_IDValue;
        /// <summary>
        /// This and the optional members below keep their default value until Decode finds their
        /// flag set, so a reader must check for that default rather than assume every member is
        /// filled.
        /// </summary>
        private IeSBAS_ID optionalsbas_IDValue;
        private IeGNSS_TimeModelListSupport optionalgnss_TimeModelsSupportValue;
        private IeGNSS_DifferentialCorrectionsSupport optionalgnss_DifferentialCorrectionsSupportValue;
        private IeGNSS_NavigationModelSupport optionalgnss_NavigationModelSupportValue;
        private IeGNSS_RealTimeIntegritySupport optionalgnss_RealTimeIntegritySupportValue;
        private IeGNSS_DataBitAssistanceSupport optionalgnss_DataBitAssistanceSupportValue;
        private IeGNSS_AcquisitionAssistanceSupport optionalgnss_AcquisitionAssistanceSupportValue;
        private IeGNSS_AlmanacSupport optionalgnss_AlmanacSupportValue;
        private IeGNSS_UTC_ModelSupport optionalgnss_UTC_ModelSupportValue;
        private IeGNSS_AuxiliaryInformationSupport optionalgnss_AuxiliaryInformationSupportValue;
        /// <summary>
        /// Assigned only when the marker equals 1; otherwise it keeps its previous value, which is
        /// null on a new instance because TagExtension is a class.
        /// </summary>
        private TagExtension optionalExtensionValue;

        /// <summary>
        /// This member is ellipsis.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisValue;
            }
            // The setters in this class are internal, so code outside this assembly can read these
            // values but not assign them.
            internal set
            {
                this.ellipsisValue = value;
            }
        }

        /// <summary>
        /// This member is bitmapOfOptionalFlags.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            // Holds the bitmap that Decode stores before any optional member is tested.
            get
            {
                return this.bitmapOfOptionalFlagsValue;
            }
            internal set
            {
                this.bitmapOfOptionalFlagsValue = value;
            }
        }

        /// <summary>
        /// This member is gnss_ID.
        /// </summary>
        public IeGNSS_ID gnss_ID
        {
            get
            {
                return this.gnss_IDValue;
            }
            internal set
            {
                this.gnss_IDValue = value;
            }
        }

        /// <summary>
        /// This member is optionalsbas_ID.
        /// </summary>
        public IeSBAS_ID Optionalsbas_ID
        {
            get
            {
                return this.optionalsbas_IDValue;
            }
            internal set
            {
                this.optionalsbas_IDValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_TimeModelsSupport.
        /// </summary>
        public IeGNSS_TimeModelListSupport Optionalgnss_TimeModelsSupport
        {
            get
            {
                return this.optionalgnss_TimeModelsSupportValue;
            }
            internal set
            {
                this.optionalgnss_TimeModelsSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_DifferentialCorrectionsSupport.
        /// </summary>
        public IeGNSS_DifferentialCorrectionsSupport Optionalgnss_DifferentialCorrectionsSupport
        {
            get
            {
                return this.optionalgnss_DifferentialCorrectionsSupportValue;
            }
            internal set
            {
                this.optionalgnss_DifferentialCorrectionsSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_NavigationModelSupport.
        /// </summary>
        public IeGNSS_NavigationModelSupport Optionalgnss_NavigationModelSupport
        {
            get
            {
                return this.optionalgnss_NavigationModelSupportValue;
            }
            internal set
            {
                this.optionalgnss_NavigationModelSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_RealTimeIntegritySupport.
        /// </summary>
        public IeGNSS_RealTimeIntegritySupport Optionalgnss_RealTimeIntegritySupport
        {
            get
            {
                return this.optionalgnss_RealTimeIntegritySupportValue;
            }
            internal set
            {
                this.optionalgnss_RealTimeIntegritySupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_DataBitAssistanceSupport.
        /// </summary>
        public IeGNSS_DataBitAssistanceSupport Optionalgnss_DataBitAssistanceSupport
        {
            get
            {
                return this.optionalgnss_DataBitAssistanceSupportValue;
            }
            internal set
            {
                this.optionalgnss_DataBitAssistanceSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_AcquisitionAssistanceSupport.
        /// </summary>
        public IeGNSS_AcquisitionAssistanceSupport Optionalgnss_AcquisitionAssistanceSupport
        {
            get
            {
                return this.optionalgnss_AcquisitionAssistanceSupportValue;
            }
            internal set
            {
                this.optionalgnss_AcquisitionAssistanceSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_AlmanacSupport.
        /// </summary>
        public IeGNSS_AlmanacSupport Optionalgnss_AlmanacSupport
        {
            get
            {
                return this.optionalgnss_AlmanacSupportValue;
            }
            internal set
            {
                this.optionalgnss_AlmanacSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_UTC_ModelSupport.
        /// </summary>
        public IeGNSS_UTC_ModelSupport Optionalgnss_UTC_ModelSupport
        {
            get
            {
                return this.optionalgnss_UTC_ModelSupportValue;
            }
            internal set
            {
                this.optionalgnss_UTC_ModelSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalgnss_AuxiliaryInformationSupport.
        /// </summary>
        public IeGNSS_AuxiliaryInformationSupport Optionalgnss_AuxiliaryInformationSupport
        {
            get
            {
                return this.optionalgnss_AuxiliaryInformationSupportValue;
            }
            internal set
            {
                this.optionalgnss_AuxiliaryInformationSupportValue = value;
            }
        }

        /// <summary>
        /// This member is optionalExtension.
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtensionValue;
            }
            internal set
            {
                this.optionalExtensionValue = value;
            }
        }

        /// <summary>
        /// method Decode.
        /// </summary>
        /// <param name="frame">DataFrame frame.</param>
        /// <param name="cursor">Cursor cursor.</param>
        /// <param name="context">DecoderContext context.</param>
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Reads a value of width 1 at the cursor and narrows it to byte. It is read before the
            // bitmap because it is first in the read order, yet it is only consulted after every
            // optional member, to decide whether the extension block follows.
            this.ellipsis = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // The count 10 matches the ten optional members tested below with indexes 0 through 9.
            // Adding or removing an optional member means changing this count and those indexes
            // together.
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 10);
            // Stored before the tests below because each presence check reads this property, not
            // the local variable.
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // gnss_ID sits between the bitmap and the first optional member and is never skipped.
            IeGNSS_ID gnss_ID = new IeGNSS_ID();
            gnss_ID.Decode(frame, cursor, context);
            this.gnss_ID = gnss_ID;

            // Each block creates a fresh instance, decodes it from the shared cursor, then assigns
            // it. A cleared flag skips the decode call entirely, so the next present member is
            // read straight after the last one that was present.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSBAS_ID sbas_ID = new IeSBAS_ID();
                sbas_ID.Decode(frame, cursor, context);
                this.Optionalsbas_ID = sbas_ID;
            }

            // Example: if only flags 1 and 7 are set, time-model support and almanac support are
            // read one after the other, and the six members between them stay unassigned.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeGNSS_TimeModelListSupport gnss_TimeModelsSupport = new IeGNSS_TimeModelListSupport();
                gnss_TimeModelsSupport.Decode(frame, cursor, context);
                this.Optionalgnss_TimeModelsSupport = gnss_TimeModelsSupport;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeGNSS_DifferentialCorrectionsSupport gnss_DifferentialCorrectionsSupport = new IeGNSS_DifferentialCorrectionsSupport();
                gnss_DifferentialCorrectionsSupport.Decode(frame, cursor, context);
                this.Optionalgnss_DifferentialCorrectionsSupport = gnss_DifferentialCorrectionsSupport;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeGNSS_NavigationModelSupport gnss_NavigationModelSupport = new IeGNSS_NavigationModelSupport();
                gnss_NavigationModelSupport.Decode(frame, cursor, context);
                this.Optionalgnss_NavigationModelSupport = gnss_NavigationModelSupport;
            }

            // Index 4 gates real-time integrity support; it is read after navigation model support
            // and before data-bit assistance support.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeGNSS_RealTimeIntegritySupport gnss_RealTimeIntegritySupport = new IeGNSS_RealTimeIntegritySupport();
                gnss_RealTimeIntegritySupport.Decode(frame, cursor, context);
                this.Optionalgnss_RealTimeIntegritySupport = gnss_RealTimeIntegritySupport;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeGNSS_DataBitAssistanceSupport gnss_DataBitAssistanceSupport = new IeGNSS_DataBitAssistanceSupport();
                gnss_DataBitAssistanceSupport.Decode(frame, cursor, context);
                this.Optionalgnss_DataBitAssistanceSupport = gnss_DataBitAssistanceSupport;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeGNSS_AcquisitionAssistanceSupport gnss_AcquisitionAssistanceSupport = new IeGNSS_AcquisitionAssistanceSupport();
                gnss_AcquisitionAssistanceSupport.Decode(frame, cursor, context);
                this.Optionalgnss_AcquisitionAssistanceSupport = gnss_AcquisitionAssistanceSupport;
            }

            // Index 7 gates almanac support; it is read after acquisition assistance support and
            // before UTC model support.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeGNSS_AlmanacSupport gnss_AlmanacSupport = new IeGNSS_AlmanacSupport();
                gnss_AlmanacSupport.Decode(frame, cursor, context);
                this.Optionalgnss_AlmanacSupport = gnss_AlmanacSupport;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeGNSS_UTC_ModelSupport gnss_UTC_ModelSupport = new IeGNSS_UTC_ModelSupport();
                gnss_UTC_ModelSupport.Decode(frame, cursor, context);
                this.Optionalgnss_UTC_ModelSupport = gnss_UTC_ModelSupport;
            }

            // Index 9 is the last flag the ten-entry bitmap holds, so this is the last member that
            // can be read before the extension block.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeGNSS_AuxiliaryInformationSupport gnss_AuxiliaryInformationSupport = new IeGNSS_AuxiliaryInformationSupport();
                gnss_AuxiliaryInformationSupport.Decode(frame, cursor, context);
                this.Optionalgnss_AuxiliaryInformationSupport = gnss_AuxiliaryInformationSupport;
            }

            // Any marker value other than 1 ends Decode here. Decode assigns only what it reads,
            // so decoding a second frame into the same instance keeps any optional member or
            // extension left by the first frame when the new frame lacks it.
            if (this.ellipsis == 1)
            {
                TagExtension extensionContainer = new TagExtension();
                extensionContainer.Decode(frame, cursor, context);
                this.OptionalExtension = extensionContainer;
            }
        }

        /// <summary>
        /// Holds the trailing extension block. Its three reads must run in this order on the same
        /// cursor, because the bitmap size depends on the length and the addition reader depends on
        /// the bitmap.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            /// <summary>
            /// Length value; the extension bitmap holds one more flag than its Value.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthValue;
            /// <summary>
            /// Flags read with a count taken from BitmapLength, then handed to the addition reader.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionValue;
            /// <summary>
            /// Filled last, from the flags in the extension bitmap.
            /// </summary>
            private global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionValue;

            /// <summary>
            /// This member is bitmapLength.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthValue;
                }
                internal set
                {
                    this.bitmapLengthValue = value;
                }
            }

            /// <summary>
            /// This member is bitmapOfOptionalFlagsExtension.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionValue;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionValue = value;
                }
            }

            /// <summary>
            /// This member is unknownExtensionAddition.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionValue;
                }
                internal set
                {
                    this.unknownExtensionAdditionValue = value;
                }
            }

            /// <summary>
            /// method Decode.
            /// </summary>
            /// <param name="frame">DataFrame frame.</param>
            /// <param name="cursor">Cursor cursor.</param>
            /// <param name="context">DecoderContext context.</param>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // The length comes first because the bitmap size is computed from it.
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;

                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // Adding 1 turns the stored length into a flag count: a Value of 0 gives a
                // one-flag bitmap, and a Value of 4 gives five flags.
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                // Takes the bitmap stored just above, so it must come after that step; the last
                // argument is the literal 0.
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
    }
}

#pragma warning restore
