/*
 * Decodes one downlink radio-link information element from a frame by reading its fields in a
 * fixed order. It first reads a four-flag presence bitmap and then a two-way choice between an FDD
 * group and a TDD primary CCPCH element. Three flag-gated optional elements follow, then a second
 * two-way choice between nested FDD and TDD groups, and finally a flag-gated cell identity. Every
 * nested Decode receives the same frame, cursor and context, so each read continues where the
 * previous one stopped, and the call order must match the field order of the encoding. Absent
 * optional elements and untaken choice branches are left null.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Decode fills the properties, and a caller inspects the non-null Optional properties and the
    /// choice indices to see which parts were present. The setters are internal, so only code in
    /// this assembly assigns them.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_r11
    {
        /// <summary>
        /// Holds the four presence flags read at the start of Decode. Bits 0, 1 and 2 gate
        /// dl_dpchInfo, E-AGCH and E-ROCH, and bit 3 gates the cell identity read at the very end.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        /// <summary>
        /// Index of the first choice: 0 selects Optionalfdd and 1 selects Optionaltdd, and only the
        /// matching one of those two properties is set.
        /// </summary>
        public byte _choice_2 {get; internal set;}
        public Tagfdd Optionalfdd {get; internal set;}
        public IePrimaryCCPCH_Info_r4 Optionaltdd {get; internal set;}
        public Tagdl_dpchInfo Optionaldl_dpchInfo {get; internal set;}
        public IeE_AGCH_Information_r8 Optionale_AGCH_Information {get; internal set;}
        public IeE_ROCH_Information Optionale_ROCH_Information {get; internal set;}
        /// <summary>
        /// Index of the second choice: 0 selects Optionalfdd_1 and 1 selects Optionaltdd_1.
        /// </summary>
        public byte _choice_6 {get; internal set;}
        public Tagfdd_1 Optionalfdd_1 {get; internal set;}
        public Tagtdd_1 Optionaltdd_1 {get; internal set;}
        public IeCellIdentity Optionalcell_id {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The bitmap comes first in the stream even though its last flag describes the final
            // field, so it must be decoded before the first choice index. The 4 is the number of
            // optional fields in this element.
            var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            // If the value read here matches neither case below, no alternative is decoded, both
            // properties stay null, and decoding continues with the optional fields.
            _choice_2 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
            switch (_choice_2)
            {
                case 0: //fdd
                    var nFdd = new Tagfdd();
                    nFdd.Decode(frame, cursor, context);
                    Optionalfdd = nFdd;
                    break;
                case 1: //tdd
                    var nTdd = new IePrimaryCCPCH_Info_r4();
                    nTdd.Decode(frame, cursor, context);
                    Optionaltdd = nTdd;
                    break;
            }
            // Each optional element is decoded only when its flag is set, and in ascending flag
            // order. Skipping or reordering one of these blocks would misalign the shared cursor
            // for every later field.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ndl_dpchInfo = new Tagdl_dpchInfo();
                ndl_dpchInfo.Decode(frame, cursor, context);
                Optionaldl_dpchInfo = ndl_dpchInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ne_AGCH_Information = new IeE_AGCH_Information_r8();
                ne_AGCH_Information.Decode(frame, cursor, context);
                Optionale_AGCH_Information = ne_AGCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ne_ROCH_Information = new IeE_ROCH_Information();
                ne_ROCH_Information.Decode(frame, cursor, context);
                Optionale_ROCH_Information = ne_ROCH_Information;
            }
            // The second choice index is read only after the three optional elements. Its value
            // decides whether the FDD or the TDD variant of the nested group follows.
            _choice_6 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
            switch (_choice_6)
            {
                case 0://fdd_1
                    var nFdd_1 = new Tagfdd_1();
                    nFdd_1.Decode(frame, cursor, context);
                    Optionalfdd_1 = nFdd_1;
                    break;
                case 1://tdd_1
                    var nTdd_1 = new Tagtdd_1();
                    nTdd_1.Decode(frame, cursor, context);
                    Optionaltdd_1 = nTdd_1;
                    break;
            }
            // Flag 3 is tested only now because the cell identity is the last field of the
            // element. A cleared flag leaves Optionalcell_id null and reads nothing more.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var nCell_id = new IeCellIdentity();
                nCell_id.Decode(frame, cursor, context);
                Optionalcell_id = nCell_id;
            }
        }
        /// <summary>
        /// FDD alternative of the first choice: a primary CPICH element followed by two one-wide
        /// indicator values, read in that order with no optional fields.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IePrimaryCPICH_Info primaryCPICH_Info {get; internal set;}
            public byte servingHSDSCH_RL_indicator {get; internal set;}
            public byte servingEDCH_RL_indicator {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var oprimaryCPICH_Info = new IePrimaryCPICH_Info();
                oprimaryCPICH_Info.Decode(frame, cursor, context);
                primaryCPICH_Info = oprimaryCPICH_Info;
                // Both indicators are stored as bytes cast from the unsigned value returned by
                // ToUInt32BigEndian.
                servingHSDSCH_RL_indicator = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
                servingEDCH_RL_indicator = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
            }
        }
        /// <summary>
        /// Optional downlink DPCH group that is itself a two-way choice between a DPCH element and
        /// an F-DPCH per-RL element. Only the property matching the index read in Decode is set.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdl_dpchInfo
        {
            public byte _choice_4 {get; internal set;}
            public IeDL_DPCH_InfoPerRL_r7 Optionaldl_DPCH_InfoPerRL {get; internal set;}
            public IeDL_FDPCH_InfoPerRL_r7 Optionaldl_FDPCH_InfoPerRL {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Index 0 selects the DPCH element and index 1 the F-DPCH element. Any other value
                // leaves both properties null.
                _choice_4 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
                switch (_choice_4)
                {
                    case 0://dl_DPCH_InfoPerRL
                        var ndl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r7();
                        ndl_DPCH_InfoPerRL.Decode(frame, cursor, context);
                        Optionaldl_DPCH_InfoPerRL = ndl_DPCH_InfoPerRL;
                        break;
                    case 1://dl_FDPCH_InfoPerRL
                        var ndl_FDPCH_InfoPerRL = new IeDL_FDPCH_InfoPerRL_r7();
                        ndl_FDPCH_InfoPerRL.Decode(frame, cursor, context);
                        Optionaldl_FDPCH_InfoPerRL = ndl_FDPCH_InfoPerRL;
                        break;
                }
            }
        }
        /// <summary>
        /// FDD variant of the second choice: a three-flag bitmap followed by up to three optional
        /// sub-choices for E-HICH, E-RGCH and F-TPICH. Each sub-choice is present only when its
        /// flag is set.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 {get; internal set;}
            public Tage_HICH_Info Optionale_HICH_Info {get; internal set;}
            public Tage_RGCH_Info Optionale_RGCH_Info {get; internal set;}
            public Tagf_TPICH_Info Optionalf_TPICH_Info {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                // The 3 matches the three optional sub-choices tested below with flags 0, 1 and 2.
                // With all flags clear, only the bitmap is consumed.
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagsfdd_1 = ieAsn1OptionalBitmap;
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    var ne_HICH_Info = new Tage_HICH_Info();
                    ne_HICH_Info.Decode(frame, cursor, context);
                    Optionale_HICH_Info = ne_HICH_Info;
                }
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(1))
                {
                    var ne_RGCH_Info = new Tage_RGCH_Info();
                    ne_RGCH_Info.Decode(frame, cursor, context);
                    Optionale_RGCH_Info = ne_RGCH_Info;
                }
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(2))
                {
                    var nf_TPICH_Info = new Tagf_TPICH_Info();
                    nf_TPICH_Info.Decode(frame, cursor, context);
                    Optionalf_TPICH_Info = nf_TPICH_Info;
                }
            }
            /// <summary>
            /// Three-way choice: index 0 decodes an E-HICH information element, while 1 and 2
            /// select one of two release indicators that carry no data.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_HICH_Info
            {
                public byte _choice_8 {get; internal set;}
                public IeE_HICH_Information_r11 Optionale_HICH_Information {get; internal set;}
                public TagreleaseIndicator OptionalreleaseIndicator {get; internal set;}
                public TagsecondaryReleaseIndicator OptionalsecondaryReleaseIndicator {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // This index is read with width 2 rather than 1 because it must distinguish
                    // three alternatives. A value of 3 matches no case and leaves all three
                    // properties null.
                    _choice_8 = (byte)frame.Data.ToUInt32BigEndian( cursor, 2u);
                    switch (_choice_8)
                    {
                        case 0://e_HICH_Information
                            var ne_HICH_Information = new IeE_HICH_Information_r11();
                            ne_HICH_Information.Decode(frame, cursor, context);
                            Optionale_HICH_Information = ne_HICH_Information;
                            break;
                        case 1://releaseIndicator
                            var nreleaseIndicator = new TagreleaseIndicator();
                            nreleaseIndicator.Decode(frame, cursor, context);
                            OptionalreleaseIndicator = nreleaseIndicator;
                            break;
                        case 2://secondaryReleaseIndicator
                            var nsecondaryReleaseIndicator = new TagsecondaryReleaseIndicator();
                            nsecondaryReleaseIndicator.Decode(frame, cursor, context);
                            OptionalsecondaryReleaseIndicator = nsecondaryReleaseIndicator;
                            break;
                    }
                }
                /// <summary>
                /// Null-valued alternative whose Decode reads nothing, so choosing it consumes only
                /// the choice index. A non-null OptionalreleaseIndicator is the only sign it was
                /// chosen.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagreleaseIndicator
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        //NullValue, NOP
                    }
                }
                /// <summary>
                /// Same data-less form as TagreleaseIndicator, but reached through choice index 2
                /// and stored in OptionalsecondaryReleaseIndicator.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagsecondaryReleaseIndicator
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        //NullValue, NOP
                    }
                }
            }
            /// <summary>
            /// Two-way choice between an E-RGCH information element (index 0) and a data-less
            /// release indicator (index 1). Unlike Tage_HICH_Info, its index is one wide because
            /// there are only two alternatives.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_RGCH_Info
            {
                public byte _choice_10 {get; internal set;}
                public IeE_RGCH_Information Optionale_RGCH_Information {get; internal set;}
                public TagreleaseIndicator_1 OptionalreleaseIndicator_1 {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_10 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
                    switch (_choice_10)
                    {
                        case 0://e_RGCH_Information
                            var ne_RGCH_Information = new IeE_RGCH_Information();
                            ne_RGCH_Information.Decode(frame, cursor, context);
                            Optionale_RGCH_Information = ne_RGCH_Information;
                            break;
                        case 1://releaseIndicator
                            var nreleaseIndicator = new TagreleaseIndicator_1();
                            nreleaseIndicator.Decode(frame, cursor, context);
                            OptionalreleaseIndicator_1 = nreleaseIndicator;
                            break;
                    }
                }
                /// <summary>
                /// Reading nothing here means the cursor stays right after the choice index when
                /// this branch is taken.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagreleaseIndicator_1
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        //NullValue, NOP
                    }
                }
            }
            /// <summary>
            /// Two-way choice between an F-TPICH information element (index 0) and a data-less
            /// release indicator (index 1), with the same layout as Tage_RGCH_Info.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagf_TPICH_Info
            {
                public byte _choice_12 {get; internal set;}
                public IeF_TPICH_Information Optionalf_TPICH_Information {get; internal set;}
                public TagreleaseIndicator_2 OptionalreleaseIndicator_2 {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_12 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
                    switch (_choice_12)
                    {
                        case 0://f_TPICH_Information
                            var nf_TPICH_Information = new IeF_TPICH_Information();
                            nf_TPICH_Information.Decode(frame, cursor, context);
                            Optionalf_TPICH_Information = nf_TPICH_Information;
                            break;
                        case 1://releaseIndicator
                            var nreleaseIndicator_1 = new TagreleaseIndicator_2();
                            nreleaseIndicator_1.Decode(frame, cursor, context);
                            OptionalreleaseIndicator_2 = nreleaseIndicator_1;
                            break;
                    }
                }
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagreleaseIndicator_2
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        //NullValue, NOP
                    }
                }
            }
        }
        /// <summary>
        /// TDD variant of the second choice. A one-wide index selects either the tdd384/tdd768
        /// group (0) or the tdd128 group (1).
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_1
        {
            public byte _choice_14 {get; internal set;}
            public Tagtdd384_tdd768 Optionaltdd384_tdd768 {get; internal set;}
            public Tagtdd128 Optionaltdd128 {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_14 = (byte)frame.Data.ToUInt32BigEndian( cursor, 1u);
                switch (_choice_14)
                {
                    case 0://tdd384-tdd768
                        var ntdd384_tdd768 = new Tagtdd384_tdd768();
                        ntdd384_tdd768.Decode(frame, cursor, context);
                        Optionaltdd384_tdd768 = ntdd384_tdd768;
                        break;
                    case 1://tdd128
                        var ntdd128 = new Tagtdd128();
                        ntdd128.Decode(frame, cursor, context);
                        Optionaltdd128 = ntdd128;
                        break;
                }
            }
            /// <summary>
            /// Both TDD groups have the same shape: a single-flag bitmap and one optional E-HICH
            /// element whose type differs by TDD mode.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384_tdd768
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384_tdd768 {get; internal set;}
                public IeE_HICH_Information_TDD384_768 Optionale_HICH_Info {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    // One flag is used because E-HICH is this group's only optional field. With
                    // the flag clear, Decode reads just the bitmap.
                    ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd384_tdd768 = ieAsn1OptionalBitmap;
                    if (BitmapOfOptionalFlagstdd384_tdd768.BitFlagIsValidAndEnabled(0))
                    {
                        var ne_HICH_Info = new IeE_HICH_Information_TDD384_768();
                        ne_HICH_Info.Decode(frame, cursor, context);
                        Optionale_HICH_Info = ne_HICH_Info;
                    }
                }
            }
            /// <summary>
            /// The tdd128 counterpart of Tagtdd384_tdd768; the index in Tagtdd_1 decides which of
            /// the two is decoded.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {get; internal set;}
                public IeE_HICH_Information_TDD128 Optionale_HICH_Info {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd128 = ieAsn1OptionalBitmap;
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        var ne_HICH_Info = new IeE_HICH_Information_TDD128();
                        ne_HICH_Info.Decode(frame, cursor, context);
                        Optionale_HICH_Info = ne_HICH_Info;
                    }
                }
            }
        }
    }
}
