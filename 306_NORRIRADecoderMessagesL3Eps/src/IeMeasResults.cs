using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

// Original asn.1-definition start

/*
-- ASN1START

-- **********************
IE-MeasResults ::= SEQUENCE {
    ...,
    bitmapOfOptionalFlags       IE-ASN1-OptionalBitmap(0..7),
    measId                      IE-MeasId,
    rsrpResult                  IE-RSRP-Range,
    rsrqResult                  IE-RSRQ-Range,
    optionalmeasResultNeighCells    SEQUENCE {
--    choice
        choiceEllipsis              INTEGER(0..1),
--      if choiceEllipsis == 0
        optionalNormalScope     SEQUENCE {
        --  choice
                _choice_2                   INTEGER(0..3),
        --OPTIONAL
                optionalmeasResultListEUTRA MeasResultListEUTRA
                    OPTIONAL,
                optionalmeasResultListUTRA  MeasResultListUTRA
                    OPTIONAL,
                optionalmeasResultListGERAN MeasResultListGERAN
                    OPTIONAL,
                optionalmeasResultsCDMA2000 MeasResultsCDMA2000
                    OPTIONAL},
        --OPTIONAL
        optionalExtendedScope   SEQUENCE {
        --  choice
                _choice_3                   INTEGER(0..127),
                numberOfExtendedBytes       IE-ASN1-PerSemiConstrainedWholeNumber,
                extendedScopeBytes          SEQUENCE
                    SIZE(IE-ASN1-PerGetValueOfSemiConstrainedWholeNumber(
                        numberOfExtendedBytes)) OF INTEGER(0..255)}}
        OPTIONAL,
    optionalExtension                   IE-ASN1-Extension {
        bitmapLength                    IE-ASN1-NormallySmallNonNegativeWholeNumber,
        bitmapOfOptionalFlagsExtension  IE-ASN1-OptionalBitmap(0..IE-ASN1-PerGetValueOfNormallySmallNonNegativeWholeNumber(bitmapLength)),
        optionalVersionBlock44          SEQUENCE {
            ExtensionFieldLength0       IE-ASN1-PerSemiConstrainedWholeNumber,
            SEQUENCE(
                bitmapOfOptionalFlagsExtension  IE-ASN1-OptionalBitmap(0..0),
                optionalmeasResultForECID-r9      IE-MeasResultForECID-r9
                    OPTIONAL)
        }
        OPTIONAL,
        optionalVersionBlock45          SEQUENCE {
            ExtensionFieldLength1       IE-ASN1-PerSemiConstrainedWholeNumber,
            SEQUENCE(
                bitmapOfOptionalFlagsExtension  IE-ASN1-OptionalBitmap(0..1),
                optionallocationInfo-r10    IE-LocationInfo-r10
                    OPTIONAL,
                optionalmeasResultServFreqList-r10  IE-MeasResultServFreqList-r10
                    OPTIONAL)
        }
        OPTIONAL,
        unknownExtensionAddition        IE-ASN1-PerUnknownExtensionAddition
        (0..IE-ASN1-PerGetValueOfNormallySmallNonNegativeWholeNumber(bitmapLength),
        1..
        PerUnknownExtensionAddition.MaximumExtensionfields) {IE-ASN1-OptionalBitmap(0..7)}
    } OPTIONAL
}

-- ASN1STOP
*/
// Original asn.1-definition end

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Ies defined
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResults
    {
        private byte ellipsisField;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        private IeMeasId measIdField;
        private IeRSRP_Range rsrpResultField;
        private IeRSRQ_Range rsrqResultField;
        private TagmeasResultNeighCells optionalmeasResultNeighCellsField;
        private TagExtension optionalExtensionField;
        /// <summary>
        /// Original asn1 type = ...
        /// Original asn.1-file line number = 45
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return ellipsisField;
            }
            internal set
            {
                ellipsisField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = IE-ASN1-OptionalBitmap
        /// Original asn.1-file line number = 48
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return bitmapOfOptionalFlagsField;
            }
            internal set
            {
                bitmapOfOptionalFlagsField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = IE-MeasId
        /// Original asn.1-file line number = 49
        /// </summary>
        public IeMeasId measId
        {
            get
            {
                return measIdField;
            }
            internal set
            {
                measIdField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = IE-RSRP-Range
        /// Original asn.1-file line number = 50
        /// </summary>
        public IeRSRP_Range rsrpResult
        {
            get
            {
                return rsrpResultField;
            }
            internal set
            {
                rsrpResultField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = IE-RSRQ-Range
        /// Original asn.1-file line number = 51
        /// </summary>
        public IeRSRQ_Range rsrqResult
        {
            get
            {
                return rsrqResultField;
            }
            internal set
            {
                rsrqResultField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = NULL
        /// Original asn.1-file line number = 54
        /// </summary>
        public TagmeasResultNeighCells OptionalmeasResultNeighCells
        {
            get
            {
                return optionalmeasResultNeighCellsField;
            }
            internal set
            {
                optionalmeasResultNeighCellsField = value;
            }
        }
        /// <summary>
        /// Original asn1 type = NULL
        /// Original asn.1-file line number = 78
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return optionalExtensionField;
            }
            internal set
            {
                optionalExtensionField = value;
            }
        }
        /// <summary>
        /// Setup the ASN.1 container IE-MeasResults from a DataFrame
        /// </summary>
        /// <param name="frame">The DataFrame to be decoded</param>
        /// <param name="cursor">Positions and limits of the parsing process</param>
        /// <param name="context">Decoding context available to a decoding instruction</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmap;
            IeMeasId measIdValue = new IeMeasId();
            measIdValue.Decode(frame, cursor, context);
            measId = measIdValue;
            IeRSRP_Range rsrp = new IeRSRP_Range();
            rsrp.Decode(frame, cursor, context);
            rsrpResult = rsrp;
            IeRSRQ_Range rsrq = new IeRSRQ_Range();
            rsrq.Decode(frame, cursor, context);
            rsrqResult = rsrq;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagmeasResultNeighCells neighCells = new TagmeasResultNeighCells();
                neighCells.Decode(frame, cursor, context);
                OptionalmeasResultNeighCells = neighCells;
            }
            if (ellipsis == 1)
            {
                TagExtension extension = new TagExtension();
                extension.Decode(frame, cursor, context);
                OptionalExtension = extension;
            }
        }
        /// <summary>
        /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 55
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasResultNeighCells
        {
            private byte choiceEllipsisField;
            private TagNormalScope optionalNormalScopeField;
            private TagExtendedScope optionalExtendedScopeField;
            /// <summary>
            /// Original asn1 type = INTEGER(0..1)
            /// Original asn.1-file line number = 57
            /// </summary>
            public byte choiceEllipsis
            {
                get
                {
                    return choiceEllipsisField;
                }
                internal set
                {
                    choiceEllipsisField = value;
                }
            }
            /// <summary>
            /// Original asn1 type = NULL
            /// Original asn.1-file line number = 67
            /// </summary>
            public TagNormalScope OptionalNormalScope
            {
                get
                {
                    return optionalNormalScopeField;
                }
                internal set
                {
                    optionalNormalScopeField = value;
                }
            }
            /// <summary>
            /// Original asn1 type = NULL
            /// Original asn.1-file line number = 112
            /// </summary>
            public TagExtendedScope OptionalExtendedScope
            {
                get
                {
                    return optionalExtendedScopeField;
                }
                internal set
                {
                    optionalExtendedScopeField = value;
                }
            }
            /// <summary>
            /// Setup the ASN.1 container TagmeasResultNeighCells from a DataFrame
            /// </summary>
            /// <param name="frame">The DataFrame to be decoded</param>
            /// <param name="cursor">Positions and limits of the parsing process</param>
            /// <param name="context">Decoding context available to a decoding instruction</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (choiceEllipsis == 0)
                {
                    TagNormalScope normalScope = new TagNormalScope();
                    normalScope.Decode(frame, cursor, context);
                    OptionalNormalScope = normalScope;
                }
                else
                {
                    TagExtendedScope extendedScope = new TagExtendedScope();
                    extendedScope.Decode(frame, cursor, context);
                    OptionalExtendedScope = extendedScope;
                }
            }
            /// <summary>
            /// Empty constructor
            /// </summary>
            public TagmeasResultNeighCells()
            {
            }
            /// <summary>
            /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 63
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNormalScope
            {
                private byte choice2Field;
                private IeMeasResultListEUTRA optionalmeasResultListEUTRAField;
                private IeMeasResultListUTRA optionalmeasResultListUTRAField;
                private IeMeasResultListGERAN optionalmeasResultListGERANField;
                private IeMeasResultsCDMA2000 optionalmeasResultsCDMA2000Field;
                /// <summary>
                /// Original asn1 type = INTEGER(0..3)
                /// Original asn.1-file line number = 65
                /// </summary>
                public byte _choice_2
                {
                    get
                    {
                        return choice2Field;
                    }
                    internal set
                    {
                        choice2Field = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = MeasResultListEUTRA
                /// Original asn.1-file line number = 68
                /// </summary>
                public IeMeasResultListEUTRA OptionalmeasResultListEUTRA
                {
                    get
                    {
                        return optionalmeasResultListEUTRAField;
                    }
                    internal set
                    {
                        optionalmeasResultListEUTRAField = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = MeasResultListUTRA
                /// Original asn.1-file line number = 69
                /// </summary>
                public IeMeasResultListUTRA OptionalmeasResultListUTRA
                {
                    get
                    {
                        return optionalmeasResultListUTRAField;
                    }
                    internal set
                    {
                        optionalmeasResultListUTRAField = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = MeasResultListGERAN
                /// Original asn.1-file line number = 70
                /// </summary>
                public IeMeasResultListGERAN OptionalmeasResultListGERAN
                {
                    get
                    {
                        return optionalmeasResultListGERANField;
                    }
                    internal set
                    {
                        optionalmeasResultListGERANField = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = MeasResultsCDMA2000
                /// Original asn.1-file line number = 71
                /// </summary>
                public IeMeasResultsCDMA2000 OptionalmeasResultsCDMA2000
                {
                    get
                    {
                        return optionalmeasResultsCDMA2000Field;
                    }
                    internal set
                    {
                        optionalmeasResultsCDMA2000Field = value;
                    }
                }
                /// <summary>
                /// Setup the ASN.1 container TagNormalScope from a DataFrame
                /// </summary>
                /// <param name="frame">The DataFrame to be decoded</param>
                /// <param name="cursor">Positions and limits of the parsing process</param>
                /// <param name="context">Decoding context available to a decoding instruction</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    switch (_choice_2)
                    {
                    case 0:
                        IeMeasResultListEUTRA listEutra = new IeMeasResultListEUTRA();
                        listEutra.Decode(frame, cursor, context);
                        OptionalmeasResultListEUTRA = listEutra;
                        break;
                    case 1:
                        IeMeasResultListUTRA listUtra = new IeMeasResultListUTRA();
                        listUtra.Decode(frame, cursor, context);
                        OptionalmeasResultListUTRA = listUtra;
                        break;
                    case 2:
                        IeMeasResultListGERAN listGeran = new IeMeasResultListGERAN();
                        listGeran.Decode(frame, cursor, context);
                        OptionalmeasResultListGERAN = listGeran;
                        break;
                    case 3:
                        IeMeasResultsCDMA2000 resultsCdma2000 = new IeMeasResultsCDMA2000();
                        resultsCdma2000.Decode(frame, cursor, context);
                        OptionalmeasResultsCDMA2000 = resultsCdma2000;
                        break;
                    }
                }
                /// <summary>
                /// Empty constructor
                /// </summary>
                public TagNormalScope()
                {
                }
            }
            /// <summary>
            /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 111
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtendedScope
            {
                private byte choice3Field;
                private IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytesField;
                /// <summary>
                /// Original asn1 type = INTEGER(0..127)
                /// Original asn.1-file line number = 113
                /// </summary>
                public byte _choice_3
                {
                    get
                    {
                        return choice3Field;
                    }
                    internal set
                    {
                        choice3Field = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-ASN1-PerSemiConstrainedWholeNumber
                /// Original asn.1-file line number = 114
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                {
                    get
                    {
                        return numberOfExtendedBytesField;
                    }
                    internal set
                    {
                        numberOfExtendedBytesField = value;
                    }
                }
                /// <summary>
                /// Setup the ASN.1 container TagExtendedScope from a DataFrame
                /// </summary>
                /// <param name="frame">The DataFrame to be decoded</param>
                /// <param name="cursor">Positions and limits of the parsing process</param>
                /// <param name="context">Decoding context available to a decoding instruction</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    IeAsn1PerSemiConstrainedWholeNumber byteCount = new IeAsn1PerSemiConstrainedWholeNumber();
                    byteCount.Decode(frame, cursor, context);
                    NumberOfExtendedBytes = byteCount;
                    cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
                    try
                    {
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                /// <summary>
                /// Empty constructor
                /// </summary>
                public TagExtendedScope()
                {
                }
            }
        }
        /// <summary>
        /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 79
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            private TagVersionBlock44 optionalVersionBlock44Field;
            private TagVersionBlock45 optionalVersionBlock45Field;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            /// <summary>
            /// Original asn1 type = IE-ASN1-NormallySmallNonNegativeWholeNumber
            /// Original asn.1-file line number = 81
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return bitmapLengthField;
                }
                internal set
                {
                    bitmapLengthField = value;
                }
            }
            /// <summary>
            /// Original asn1 type = IE-ASN1-OptionalBitmap(0..IE-ASN1-PerGetValueOfNormallySmallNonNegativeWholeNumber(bitmapLength))
            /// Original asn.1-file line number = 82
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return bitmapOfOptionalFlagsExtensionField;
                }
                internal set
                {
                    bitmapOfOptionalFlagsExtensionField = value;
                }
            }
            /// <summary>
            /// Original asn1 type = SEQUENCE
            /// Original asn.1-file line number = 94
            /// </summary>
            public TagVersionBlock44 OptionalVersionBlock44
            {
                get
                {
                    return optionalVersionBlock44Field;
                }
                internal set
                {
                    optionalVersionBlock44Field = value;
                }
            }
            /// <summary>
            /// Original asn1 type = SEQUENCE
            /// Original asn.1-file line number = 103
            /// </summary>
            public TagVersionBlock45 OptionalVersionBlock45
            {
                get
                {
                    return optionalVersionBlock45Field;
                }
                internal set
                {
                    optionalVersionBlock45Field = value;
                }
            }
            /// <summary>
            /// Original asn1 type = IE-ASN1-PerUnknownExtensionAddition
            /// (0..IE-ASN1-PerGetValueOfNormallySmallNonNegativeWholeNumber(bitmapLength),
            /// 1.. PerUnknownExtensionAddition.MaximumExtensionfields)
            /// {IE-ASN1-OptionalBitmap(0..7)}
            /// Original asn.1-file line number = 120
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return unknownExtensionAdditionField;
                }
                internal set
                {
                    unknownExtensionAdditionField = value;
                }
            }
            /// <summary>
            /// Setup the ASN.1 container TagExtension from a DataFrame
            /// </summary>
            /// <param name="frame">The DataFrame to be decoded</param>
            /// <param name="cursor">Positions and limits of the parsing process</param>
            /// <param name="context">Decoding context available to a decoding instruction</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagVersionBlock44 versionBlock44 = new TagVersionBlock44();
                    versionBlock44.Decode(frame, cursor, context);
                    OptionalVersionBlock44 = versionBlock44;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    TagVersionBlock45 versionBlock45 = new TagVersionBlock45();
                    versionBlock45.Decode(frame, cursor, context);
                    OptionalVersionBlock45 = versionBlock45;
                }
                IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
                UnknownExtensionAddition = unknownAddition;
            }
            /// <summary>
            /// Empty constructor
            /// </summary>
            public TagExtension()
            {
            }
            /// <summary>
            /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 95
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock44
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
                private IeMeasResultForECID_r9 optionalmeasResultForECID_r9Field;
                /// <summary>
                /// Original asn1 type = IE-ASN1-PerSemiConstrainedWholeNumber
                /// Original asn.1-file line number = 96
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return extensionFieldLength0Field;
                    }
                    internal set
                    {
                        extensionFieldLength0Field = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-ASN1-OptionalBitmap(0..0)
                /// Original asn.1-file line number = 98
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return bitmapOfOptionalFlagsField;
                    }
                    internal set
                    {
                        bitmapOfOptionalFlagsField = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-MeasResultForECID-r9
                /// Original asn.1-file line number = 99
                /// </summary>
                public IeMeasResultForECID_r9 OptionalmeasResultForECID_r9
                {
                    get
                    {
                        return optionalmeasResultForECID_r9Field;
                    }
                    internal set
                    {
                        optionalmeasResultForECID_r9Field = value;
                    }
                }
                /// <summary>
                /// Setup the ASN.1 container TagVersionBlock44 from a DataFrame
                /// </summary>
                /// <param name="frame">The DataFrame to be decoded</param>
                /// <param name="cursor">Positions and limits of the parsing process</param>
                /// <param name="context">Decoding context available to a decoding instruction</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber();
                    fieldLength.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = fieldLength;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = bitmap;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeMeasResultForECID_r9 resultForEcid = new IeMeasResultForECID_r9();
                            resultForEcid.Decode(frame, cursor, context);
                            OptionalmeasResultForECID_r9 = resultForEcid;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                /// <summary>
                /// Empty constructor
                /// </summary>
                public TagVersionBlock44()
                {
                }
            }
            /// <summary>
            /// Referenced inside this IE. The definition follows. Original asn.1-file line number = 104
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock45
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1Field;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
                private IeLocationInfo_r10 optionallocationInfo_r10Field;
                private IeMeasResultServFreqList_r10 optionalmeasResultServFreqList_r10Field;
                /// <summary>
                /// Original asn1 type = IE-ASN1-PerSemiConstrainedWholeNumber
                /// Original asn.1-file line number = 105
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return extensionFieldLength1Field;
                    }
                    internal set
                    {
                        extensionFieldLength1Field = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-ASN1-OptionalBitmap(0..1)
                /// Original asn.1-file line number = 107
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return bitmapOfOptionalFlagsField;
                    }
                    internal set
                    {
                        bitmapOfOptionalFlagsField = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-LocationInfo-r10
                /// Original asn.1-file line number = 108
                /// </summary>
                public IeLocationInfo_r10 OptionallocationInfo_r10
                {
                    get
                    {
                        return optionallocationInfo_r10Field;
                    }
                    internal set
                    {
                        optionallocationInfo_r10Field = value;
                    }
                }
                /// <summary>
                /// Original asn1 type = IE-MeasResultServFreqList-r10
                /// Original asn.1-file line number = 109
                /// </summary>
                public IeMeasResultServFreqList_r10 OptionalmeasResultServFreqList_r10
                {
                    get
                    {
                        return optionalmeasResultServFreqList_r10Field;
                    }
                    internal set
                    {
                        optionalmeasResultServFreqList_r10Field = value;
                    }
                }
                /// <summary>
                /// Setup the ASN.1 container TagVersionBlock45 from a DataFrame
                /// </summary>
                /// <param name="frame">The DataFrame to be decoded</param>
                /// <param name="cursor">Positions and limits of the parsing process</param>
                /// <param name="context">Decoding context available to a decoding instruction</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber();
                    fieldLength.Decode(frame, cursor, context);
                    ExtensionFieldLength1 = fieldLength;
                    cursor.PushBitLimit(8 * ExtensionFieldLength1.value);
                    try
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlags = bitmap;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeLocationInfo_r10 locationInfo = new IeLocationInfo_r10();
                            locationInfo.Decode(frame, cursor, context);
                            OptionallocationInfo_r10 = locationInfo;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                        {
                            IeMeasResultServFreqList_r10 servFreqList = new IeMeasResultServFreqList_r10();
                            servFreqList.Decode(frame, cursor, context);
                            OptionalmeasResultServFreqList_r10 = servFreqList;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                /// <summary>
                /// Empty constructor
                /// </summary>
                public TagVersionBlock45()
                {
                }
            }
        }
    }
}
