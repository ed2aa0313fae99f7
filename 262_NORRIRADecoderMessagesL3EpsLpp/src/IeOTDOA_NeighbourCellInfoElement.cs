/*
 * Decodes one neighbour-cell entry of an OTDOA assistance structure from a bit stream, following
 * the ASN.1 PER layout of a sequence with an extension marker and seven optional members. The
 * outer Decode reads fields in strict wire order through a shared cursor, so every nested Decode
 * and bit read advances the same position that the next read depends on. Presence bits decoded up
 * front decide which optional members are read, and absent members stay null. When the marker bit
 * is set, TagExtension reads the extension additions, and TagVersionBlock1 bounds its own reads
 * with a byte-length limit pushed on the cursor.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Holds the decoded values; setters are internal so callers outside the assembly only read
    /// what Decode filled in, and members whose presence bit was clear remain null.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_NeighbourCellInfoElement
    {
        /// <summary>
        /// Single marker bit read first; a value of 1 is what later triggers decoding of
        /// OptionalExtension at the end of Decode.
        /// </summary>
        private byte ellipsis_ie;
        /// <summary>
        /// Seven presence bits, one per optional member; bit index 0 maps to the cell global id and
        /// index 6 to the subframe offset, in the same order the members are read.
        /// </summary>
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags_ie;
        private ushort physCellId_ie;
        private IeECGI optionalcellGlobalId_ie;
        private IeARFCN_ValueEUTRA optionalearfcn_ie;
        private TagcpLength optionalcpLength_ie;
        private IePRS_Info optionalprsInfo_ie;
        private TagantennaPortConfig optionalantennaPortConfig_ie;
        /// <summary>
        /// Nullable so an absent value (presence bit 5 clear) is distinguishable from a decoded
        /// zero.
        /// </summary>
        private byte? optionalslotNumberOffset_ie;
        /// <summary>
        /// Nullable for the same reason as the slot offset; it is only set when presence bit 6 is
        /// enabled.
        /// </summary>
        private ushort? optionalprs_SubframeOffset_ie;
        private ushort expectedRSTD_ie;
        private ushort expectedRSTD_Uncertainty_ie;
        private TagExtension optionalExtension_ie;

        public byte ellipsis
        {
            get { return this.ellipsis_ie; }
            internal set { this.ellipsis_ie = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.bitmapOfOptionalFlags_ie; }
            internal set { this.bitmapOfOptionalFlags_ie = value; }
        }

        public ushort physCellId
        {
            get { return this.physCellId_ie; }
            internal set { this.physCellId_ie = value; }
        }

        public IeECGI OptionalcellGlobalId
        {
            get { return this.optionalcellGlobalId_ie; }
            internal set { this.optionalcellGlobalId_ie = value; }
        }

        public IeARFCN_ValueEUTRA Optionalearfcn
        {
            get { return this.optionalearfcn_ie; }
            internal set { this.optionalearfcn_ie = value; }
        }

        public TagcpLength OptionalcpLength
        {
            get { return this.optionalcpLength_ie; }
            internal set { this.optionalcpLength_ie = value; }
        }

        public IePRS_Info OptionalprsInfo
        {
            get { return this.optionalprsInfo_ie; }
            internal set { this.optionalprsInfo_ie = value; }
        }

        public TagantennaPortConfig OptionalantennaPortConfig
        {
            get { return this.optionalantennaPortConfig_ie; }
            internal set { this.optionalantennaPortConfig_ie = value; }
        }

        public byte? OptionalslotNumberOffset
        {
            get { return this.optionalslotNumberOffset_ie; }
            internal set { this.optionalslotNumberOffset_ie = value; }
        }

        public ushort? Optionalprs_SubframeOffset
        {
            get { return this.optionalprs_SubframeOffset_ie; }
            internal set { this.optionalprs_SubframeOffset_ie = value; }
        }

        public ushort expectedRSTD
        {
            get { return this.expectedRSTD_ie; }
            internal set { this.expectedRSTD_ie = value; }
        }

        public ushort expectedRSTD_Uncertainty
        {
            get { return this.expectedRSTD_Uncertainty_ie; }
            internal set { this.expectedRSTD_Uncertainty_ie = value; }
        }

        public TagExtension OptionalExtension
        {
            get { return this.optionalExtension_ie; }
            internal set { this.optionalExtension_ie = value; }
        }

        /// <summary>
        /// Reads fields strictly in wire order because each read consumes bits from the shared
        /// cursor; swapping any two steps, or reading an optional member whose bit is clear, shifts
        /// every later field and corrupts the rest of the decode. Calling it again on the same
        /// instance overwrites the mandatory fields but leaves optional members set from an earlier
        /// decode when their bit is now clear.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // One bit, so the cast yields 0 or 1.
            this.ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The width of 7 must equal the number of optional members tested below; a different
            // width would misplace physCellId and everything after it.
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            // Nine bits give a range of 0 to 511, which fits in a ushort.
            this.physCellId = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            // Each optional member is read only when its presence bit is enabled, and the checks
            // run in ascending bit order so reads match the wire order.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalcellGlobalId = new IeECGI();
                this.OptionalcellGlobalId.Decode(frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalearfcn = new IeARFCN_ValueEUTRA();
                this.Optionalearfcn.Decode(frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.OptionalcpLength = new TagcpLength();
                this.OptionalcpLength.Decode(frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                this.OptionalprsInfo = new IePRS_Info();
                this.OptionalprsInfo.Decode(frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                this.OptionalantennaPortConfig = new TagantennaPortConfig();
                this.OptionalantennaPortConfig.Decode(frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                // Five bits, range 0 to 31; for example the bits 10011 give 19.
                this.OptionalslotNumberOffset = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                // Eleven bits, range 0 to 2047.
                this.Optionalprs_SubframeOffset = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }

            // Mandatory 14-bit value, range 0 to 16383, read after all optional members regardless
            // of which were present.
            this.expectedRSTD = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
            // Mandatory 10-bit value, range 0 to 1023.
            this.expectedRSTD_Uncertainty = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            // Extension additions are read only when the marker bit read at the start was 1, and
            // only after all root fields, since they follow the root encoding on the wire.
            if (this.ellipsis == 1)
            {
                this.OptionalExtension = new TagExtension();
                this.OptionalExtension.Decode(frame, cursor, context);
            }
        }

        /// <summary>
        /// Extensible enumerated value: a marker bit chooses between a root index and an extension
        /// value, so after Decode exactly one of OptionalcpLength and OptionalcpLengthExtension is
        /// set.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcpLength
        {
            private byte extensionMarker0_ie;
            private byte? optionalcpLength_ie;
            private IeAsn1PerSemiConstrainedWholeNumber optionalcpLengthExtension_ie;

            public byte extensionMarker0
            {
                get { return this.extensionMarker0_ie; }
                internal set { this.extensionMarker0_ie = value; }
            }

            public byte? OptionalcpLength
            {
                get { return this.optionalcpLength_ie; }
                internal set { this.optionalcpLength_ie = value; }
            }

            public IeAsn1PerSemiConstrainedWholeNumber OptionalcpLengthExtension
            {
                get { return this.optionalcpLengthExtension_ie; }
                internal set { this.optionalcpLengthExtension_ie = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.extensionMarker0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // Marker 0 means a root value, read as a single bit, so OptionalcpLength is 0 or 1
                // and the extension member stays null.
                if (this.extensionMarker0 == 0)
                {
                    this.OptionalcpLength = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                else
                {
                    // Marker 1 means the value lies outside the root set and is read as a
                    // semi-constrained whole number instead of a fixed-width field.
                    this.OptionalcpLengthExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    this.OptionalcpLengthExtension.Decode(frame, cursor, context);
                }
            }
        }

        /// <summary>
        /// Same extensible enumerated pattern as TagcpLength: one marker bit, then either a one-bit
        /// root index or a semi-constrained extension value.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagantennaPortConfig
        {
            private byte extensionMarker1_ie;
            private byte? optionalantennaPortConfig_ie;
            private IeAsn1PerSemiConstrainedWholeNumber optionalantennaPortConfigExtension_ie;

            public byte extensionMarker1
            {
                get { return this.extensionMarker1_ie; }
                internal set { this.extensionMarker1_ie = value; }
            }

            public byte? OptionalantennaPortConfig
            {
                get { return this.optionalantennaPortConfig_ie; }
                internal set { this.optionalantennaPortConfig_ie = value; }
            }

            public IeAsn1PerSemiConstrainedWholeNumber OptionalantennaPortConfigExtension
            {
                get { return this.optionalantennaPortConfigExtension_ie; }
                internal set { this.optionalantennaPortConfigExtension_ie = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // A marker of 0 selects the one-bit root value below; any other value takes the
                // extension branch.
                this.extensionMarker1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.extensionMarker1 == 0)
                {
                    this.OptionalantennaPortConfig = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                else
                {
                    this.OptionalantennaPortConfigExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    this.OptionalantennaPortConfigExtension.Decode(frame, cursor, context);
                }
            }
        }

        /// <summary>
        /// Decodes the extension-addition part that follows the root fields when the outer marker
        /// bit is 1: a length, a presence bitmap for the additions, the one known addition group,
        /// then whatever further additions the bitmap reports.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength_ie;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension_ie;
            private TagVersionBlock1 optionalVersionBlock1_ie;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition_ie;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.bitmapLength_ie; }
                internal set { this.bitmapLength_ie = value; }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.bitmapOfOptionalFlagsExtension_ie; }
                internal set { this.bitmapOfOptionalFlagsExtension_ie = value; }
            }

            public TagVersionBlock1 OptionalVersionBlock1
            {
                get { return this.optionalVersionBlock1_ie; }
                internal set { this.optionalVersionBlock1_ie = value; }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.unknownExtensionAddition_ie; }
                internal set { this.unknownExtensionAddition_ie = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                // The bitmap length is encoded as one less than the actual count, so the value
                // read here is adjusted by one below.
                this.BitmapLength.Decode(frame, cursor, context);
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                // Example: a decoded Value of 0 gives a 1-bit bitmap and a Value of 2 gives 3
                // bits; without the +1 the bitmap would be one bit short and misalign later reads.
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                // Bit 0 of the extension bitmap signals the first known addition group.
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    this.OptionalVersionBlock1 = new TagVersionBlock1();
                    this.OptionalVersionBlock1.Decode(frame, cursor, context);
                }

                // Runs after the version block so the cursor is already past it; it receives the
                // same extension bitmap and the value 1, which equals the number of flags tested
                // above in this method.
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
            }

            /// <summary>
            /// One extension addition group, encoded as an open type: a byte length followed by
            /// that many bytes holding its own presence bitmap and optional member.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock1
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0_ie;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags_ie;
                private IeARFCN_ValueEUTRA_v9a0 optionalearfcn_v9a0_ie;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get { return this.extensionFieldLength0_ie; }
                    internal set { this.extensionFieldLength0_ie = value; }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return this.bitmapOfOptionalFlags_ie; }
                    internal set { this.bitmapOfOptionalFlags_ie = value; }
                }

                public IeARFCN_ValueEUTRA_v9a0 Optionalearfcn_v9a0
                {
                    get { return this.optionalearfcn_v9a0_ie; }
                    internal set { this.optionalearfcn_v9a0_ie = value; }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    // The decoded value is a length in bytes, which is multiplied by 8 to give the
                    // bit limit.
                    this.ExtensionFieldLength0.Decode(frame, cursor, context);
                    // Example: a length of 3 caps reads inside the group at 24 bits, so the fields
                    // decoded here cannot read past the group's encoded bytes.
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    // The limit is popped in finally so it is removed even when a nested decode
                    // throws; otherwise the stale limit would still apply to reads made after this
                    // group.
                    try
                    {
                        this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        // One presence bit, for the single optional member of this group.
                        this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            this.Optionalearfcn_v9a0 = new IeARFCN_ValueEUTRA_v9a0();
                            this.Optionalearfcn_v9a0.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        // Must pair with the PushBitLimit above; removing it leaves the cursor
                        // limited for every later read.
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
