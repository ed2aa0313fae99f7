/*
 * Decodes one per-radio-link downlink information element from a frame. Fields are read in wire
 * order through a cursor that every nested Decode call shares. The top-level Decode reads a
 * three-entry presence bitmap, then a first choice selecting Tagfdd or a TDD primary CCPCH
 * element. Next come the optional DPCH/F-DPCH and E-AGCH parts, then a second choice selecting
 * Tagfdd_1 or Tagtdd_1, and last an optional cell identity. The nested Tag classes follow the same
 * pattern: a bitmap or choice value is read first and decides which child objects are built. Parts
 * that are absent or not chosen stay null, so callers must test each Optional property before
 * using it.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_r8
    {
        /// <summary>
        /// FDD branch of the first choice: a primary CPICH element followed by two indicators, each
        /// read with width 1.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

            public byte servingHSDSCH_RL_indicator { get; internal set; }

            public byte servingEDCH_RL_indicator { get; internal set; }

            /// <summary>
            /// The CPICH element must be decoded before the two indicators because all three read
            /// from the same cursor, and the wire puts the CPICH part first.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var temp_primaryCPICH_Info = new IePrimaryCPICH_Info();
                temp_primaryCPICH_Info.Decode(frame, cursor, context);
                this.primaryCPICH_Info = temp_primaryCPICH_Info;
                // Each indicator is read with width 1 and cast to a byte. The HSDSCH indicator
                // precedes the EDCH one, so swapping these two lines would exchange their values.
                this.servingHSDSCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.servingEDCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        /// <summary>
        /// Either a DPCH or an F-DPCH element selected by _choice_4. Only the property for the
        /// chosen branch is set and the other stays null.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdl_dpchInfo
        {
            public byte _choice_4 { get; internal set; }
            
            public IeDL_DPCH_InfoPerRL_r7 Optionaldl_DPCH_InfoPerRL { get; internal set; }

            public IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRL { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A value of 0 selects the DPCH element and 1 selects the F-DPCH element. Any
                // other value matches no case, so nothing more is read here and both properties
                // stay null.
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                    {
                        var temp_Optionaldl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r7();
                        temp_Optionaldl_DPCH_InfoPerRL.Decode(frame, cursor, context);
                        this.Optionaldl_DPCH_InfoPerRL = temp_Optionaldl_DPCH_InfoPerRL;
                        break;
                    }
                    case 1:
                    {
                        var temp_Optionaldl_FDPCH_InfoPerRL = new IeDL_FDPCH_InfoPerRL_r7();
                        temp_Optionaldl_FDPCH_InfoPerRL.Decode(frame, cursor, context);
                        this.Optionaldl_FDPCH_InfoPerRL = temp_Optionaldl_FDPCH_InfoPerRL;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// FDD branch of the second choice. It carries optional E-HICH and E-RGCH parts governed by
        /// its own two-entry bitmap.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }
            
            /// <summary>
            /// Either full E-HICH information (choice 0) or a release indicator (choice 1).
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_HICH_Info
            {
                public byte _choice_8 { get; internal set; }

                public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }

                [global::System.Serializable]
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagreleaseIndicator
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }

                public TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Read with width 1. For example, 1 builds TagreleaseIndicator without
                    // consuming any input, while 0 hands the cursor to IeE_HICH_Information. Other
                    // values leave both properties null.
                    this._choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (this._choice_8)
                    {
                        case 0:
                        {
                            var temp_Optionale_HICH_Information = new IeE_HICH_Information();
                            temp_Optionale_HICH_Information.Decode(frame, cursor, context);
                            this.Optionale_HICH_Information = temp_Optionale_HICH_Information;
                            break;
                        }
                        case 1:
                        {
                            var temp_OptionalreleaseIndicator = new TagreleaseIndicator();
                            temp_OptionalreleaseIndicator.Decode(frame, cursor, context);
                            this.OptionalreleaseIndicator = temp_OptionalreleaseIndicator;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Null unless bit 0 of BitmapOfOptionalFlagsfdd_1 was enabled.
            /// </summary>
            public Tage_HICH_Info Optionale_HICH_Info { get; internal set; }

            /// <summary>
            /// Same shape as Tage_HICH_Info, with E-RGCH information in place of E-HICH
            /// information.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_RGCH_Info
            {
                public byte _choice_10 { get; internal set; }

                public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }

                /// <summary>
                /// Like TagreleaseIndicator, an empty marker whose Decode consumes nothing.
                /// </summary>
                [global::System.Serializable]
                [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagreleaseIndicator_1
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }

                public TagreleaseIndicator_1 OptionalreleaseIndicator_1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // 0 selects E-RGCH information and 1 selects the empty release marker. Any
                    // other value leaves both properties null.
                    this._choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (this._choice_10)
                    {
                        case 0:
                        {
                            var temp_Optionale_RGCH_Information = new IeE_RGCH_Information();
                            temp_Optionale_RGCH_Information.Decode(frame, cursor, context);
                            this.Optionale_RGCH_Information = temp_Optionale_RGCH_Information;
                            break;
                        }
                        case 1:
                        {
                            var temp_OptionalreleaseIndicator_1 = new TagreleaseIndicator_1();
                            temp_OptionalreleaseIndicator_1.Decode(frame, cursor, context);
                            this.OptionalreleaseIndicator_1 = temp_OptionalreleaseIndicator_1;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Null unless bit 1 of BitmapOfOptionalFlagsfdd_1 was enabled.
            /// </summary>
            public Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The bitmap is decoded with a count of 2 before either optional body, because bit
                // 0 (E-HICH) and bit 1 (E-RGCH) are tested only after it is read. The bodies then
                // follow in bit order, so with only bit 1 set the E-RGCH part comes straight after
                // the bitmap.
                var temp_BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                temp_BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd_1 = temp_BitmapOfOptionalFlagsfdd_1;
                if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    var temp_Optionale_HICH_Info = new Tage_HICH_Info();
                    temp_Optionale_HICH_Info.Decode(frame, cursor, context);
                    this.Optionale_HICH_Info = temp_Optionale_HICH_Info;
                }
                if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(1))
                {
                    var temp_Optionale_RGCH_Info = new Tage_RGCH_Info();
                    temp_Optionale_RGCH_Info.Decode(frame, cursor, context);
                    this.Optionale_RGCH_Info = temp_Optionale_RGCH_Info;
                }
            }
        }

        /// <summary>
        /// TDD branch of the second choice. _choice_12 picks Tagtdd384_tdd768 (0) or Tagtdd128 (1).
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_1
        {
            public byte _choice_12 { get; internal set; }
            
            /// <summary>
            /// A one-entry bitmap followed by an E-HICH element that is decoded only when bit 0 is
            /// enabled.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384_tdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768 { get; internal set; }

                public IeE_HICH_Information_TDD384_768 Optionale_HICH_Info { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var temp_BitmapOfOptionalFlagstdd384_tdd768 = new IeAsn1OptionalBitmap();
                    temp_BitmapOfOptionalFlagstdd384_tdd768.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagstdd384_tdd768 = temp_BitmapOfOptionalFlagstdd384_tdd768;
                    if (this.BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(0))
                    {
                        var temp_Optionale_HICH_Info = new IeE_HICH_Information_TDD384_768();
                        temp_Optionale_HICH_Info.Decode(frame, cursor, context);
                        this.Optionale_HICH_Info = temp_Optionale_HICH_Info;
                    }
                }
            }

            public Tagtdd384_tdd768 Optionaltdd384_tdd768 { get; internal set; }

            /// <summary>
            /// Same layout as Tagtdd384_tdd768, but with the TDD128 form of the E-HICH element.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

                public IeE_HICH_Information_TDD128 Optionale_HICH_Info { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var temp_BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    temp_BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagstdd128 = temp_BitmapOfOptionalFlagstdd128;
                    if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        var temp_Optionale_HICH_Info = new IeE_HICH_Information_TDD128();
                        temp_Optionale_HICH_Info.Decode(frame, cursor, context);
                        this.Optionale_HICH_Info = temp_Optionale_HICH_Info;
                    }
                }
            }

            public Tagtdd128 Optionaltdd128 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Read with width 1. Any value other than 0 or 1 leaves both Optionaltdd384_tdd768
                // and Optionaltdd128 null.
                this._choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_12)
                {
                    case 0:
                    {
                        var temp_Optionaltdd384_tdd768 = new Tagtdd384_tdd768();
                        temp_Optionaltdd384_tdd768.Decode(frame, cursor, context);
                        this.Optionaltdd384_tdd768 = temp_Optionaltdd384_tdd768;
                        break;
                    }
                    case 1:
                    {
                        var temp_Optionaltdd128 = new Tagtdd128();
                        temp_Optionaltdd128.Decode(frame, cursor, context);
                        this.Optionaltdd128 = temp_Optionaltdd128;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Presence flags for the three optional top-level parts: bit 0 for dl_dpchInfo, bit 1 for
        /// E-AGCH information, bit 2 for cell identity.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        /// <summary>
        /// Selects Optionalfdd (0) or Optionaltdd (1). Only the chosen property is non-null after
        /// Decode.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public IePrimaryCCPCH_Info_r4 Optionaltdd { get; internal set; }

        public Tagdl_dpchInfo Optionaldl_dpchInfo { get; internal set; }

        public IeE_AGCH_Information_r8 Optionale_AGCH_Information { get; internal set; }

        /// <summary>
        /// Selects Optionalfdd_1 (0) or Optionaltdd_1 (1). Only the chosen property is non-null
        /// after Decode.
        /// </summary>
        public byte _choice_6 { get; internal set; }

        public Tagfdd_1 Optionalfdd_1 { get; internal set; }

        public Tagtdd_1 Optionaltdd_1 { get; internal set; }

        public IeCellIdentity Optionalcell_id { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // All three presence bits are read here, before the first choice, even though bit 2 is
            // only used at the end of the method.
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;
            // First choice, read with width 1. Values other than 0 or 1 match no case, so neither
            // Optionalfdd nor Optionaltdd is set and decoding continues with the bitmap-gated
            // parts.
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    var temp_Optionalfdd = new Tagfdd();
                    temp_Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = temp_Optionalfdd;
                    break;
                }
                case 1:
                {
                    var temp_Optionaltdd = new IePrimaryCCPCH_Info_r4();
                    temp_Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = temp_Optionaltdd;
                    break;
                }
            }
            // Bits 0 and 1 gate parts that sit between the two choices on the wire. Moving these
            // blocks would shift every later read.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var temp_Optionaldl_dpchInfo = new Tagdl_dpchInfo();
                temp_Optionaldl_dpchInfo.Decode(frame, cursor, context);
                this.Optionaldl_dpchInfo = temp_Optionaldl_dpchInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var temp_Optionale_AGCH_Information = new IeE_AGCH_Information_r8();
                temp_Optionale_AGCH_Information.Decode(frame, cursor, context);
                this.Optionale_AGCH_Information = temp_Optionale_AGCH_Information;
            }
            // Second choice, read only after the optional parts above. As with the first choice,
            // an unmatched value leaves both branches null.
            this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_6)
            {
                case 0:
                {
                    var temp_Optionalfdd_1 = new Tagfdd_1();
                    temp_Optionalfdd_1.Decode(frame, cursor, context);
                    this.Optionalfdd_1 = temp_Optionalfdd_1;
                    break;
                }
                case 1:
                {
                    var temp_Optionaltdd_1 = new Tagtdd_1();
                    temp_Optionaltdd_1.Decode(frame, cursor, context);
                    this.Optionaltdd_1 = temp_Optionaltdd_1;
                    break;
                }
            }
            // Uses bit 2 from the bitmap decoded at the start. When present, the cell identity is
            // the last field this method reads.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var temp_Optionalcell_id = new IeCellIdentity();
                temp_Optionalcell_id.Decode(frame, cursor, context);
                this.Optionalcell_id = temp_Optionalcell_id;
            }
        }
    }
}
