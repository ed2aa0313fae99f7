using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Sequence ‘ConnEstFailReport-r11’
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnEstFailReport_r11
    {
        /// <summary>
        /// Sequence ‘Extension’
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Bit length: 1 to max
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get;
                internal set;
            }

            /// <summary>
            /// Length: BitmapLength
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get;
                internal set;
            }

            /// <summary>
            /// Optional flag 0
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get;
                internal set;
            }
            /// <summary>
            /// Perform PER Basic Decoding
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,  NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;
                var bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (int) BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                var unknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
        }

        public byte ellipsis
        {
            get ; internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get ; internal set;
        }

        public IeCellGlobalIdEUTRA failedCellId_r11
        {
            get ; internal set;
        }

        public IeLocationInfo_r10 OptionallocationInfo_r11
        {
            get ; internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResultFailedCell_r11
        {
            get ; internal set;
        }

        public IeRSRP_Range rsrpResult_r11
        {
            get ; internal set;
        }

        public IeRSRQ_Range OptionalrsrqResult_r11
        {
            get ; internal set;
        }

        /// <summary>
        /// Sequence ‘measResultNeighCells-r11’
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasResultNeighCells_r11
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResultNeighCells_r11
            {
                get;
                internal set;
            }

            /// <summary>
            /// Optional flag 0
            /// </summary>
            public IeMeasResultList2EUTRA_r9 OptionalmeasResultListEUTRA_r11
            {
                get;
                internal set;
            }

            /// <summary>
            /// Optional flag 1
            /// </summary>
            public IeMeasResultList2UTRA_r9 OptionalmeasResultListUTRA_r11
            {
                get;
                internal set;
            }

            /// <summary>
            /// Optional flag 2
            /// </summary>
            public IeMeasResultListGERAN OptionalmeasResultListGERAN_r11
            {
                get;
                internal set;
            }

            /// <summary>
            /// Optional flag 3
            /// </summary>
            public IeMeasResultList2CDMA2000_r9 OptionalmeasResultsCDMA2000_r11
            {
                get;
                internal set;
            }
            /// <summary>
            /// Perform PER Basic Decoding
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,  NORRIRA.Decoder.Framework.DecoderContext context)
            {
                var bitmapOfOptionalFlagsmeasResultNeighCells_r11 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsmeasResultNeighCells_r11.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagsmeasResultNeighCells_r11 = bitmapOfOptionalFlagsmeasResultNeighCells_r11;
                if(BitmapOfOptionalFlagsmeasResultNeighCells_r11.BitFlagIsValidAndEnabled(0))
                {
                    var optionalmeasResultListEUTRA_r11 = new IeMeasResultList2EUTRA_r9();
                    optionalmeasResultListEUTRA_r11.Decode(frame, cursor, context);
                    OptionalmeasResultListEUTRA_r11 = optionalmeasResultListEUTRA_r11;
                }

                if(BitmapOfOptionalFlagsmeasResultNeighCells_r11.BitFlagIsValidAndEnabled(1))
                {
                    var optionalmeasResultListUTRA_r11 = new IeMeasResultList2UTRA_r9();
                    optionalmeasResultListUTRA_r11.Decode(frame, cursor, context);
                    OptionalmeasResultListUTRA_r11 = optionalmeasResultListUTRA_r11;
                }

                if(BitmapOfOptionalFlagsmeasResultNeighCells_r11.BitFlagIsValidAndEnabled(2))
                {
                    var optionalmeasResultListGERAN_r11 = new IeMeasResultListGERAN();
                    optionalmeasResultListGERAN_r11.Decode(frame, cursor, context);
                    OptionalmeasResultListGERAN_r11 = optionalmeasResultListGERAN_r11;
                }

                if(BitmapOfOptionalFlagsmeasResultNeighCells_r11.BitFlagIsValidAndEnabled(3))
                {
                    var optionalmeasResultsCDMA2000_r11 = new IeMeasResultList2CDMA2000_r9();
                    optionalmeasResultsCDMA2000_r11.Decode(frame, cursor, context);
                    OptionalmeasResultsCDMA2000_r11 = optionalmeasResultsCDMA2000_r11;
                }
            }
        }

        /// <summary>
        /// Optional flag 1
        /// </summary>
        public TagmeasResultNeighCells_r11 OptionalmeasResultNeighCells_r11
        {
            get ; internal set;
        }

        public IeNumberOfPreamblesSent_r11 numberOfPreamblesSent_r11
        {
            get ; internal set;
        }

        public byte contentionDetected_r11
        {
            get ; internal set;
        }

        public byte maxTxPowerReached_r11
        {
            get ; internal set;
        }

        public IeTimeSinceFailure_r11 timeSinceFailure_r11
        {
            get ; internal set;
        }

        /// <summary>
        /// Optional flag 2
        /// </summary>
        public IeMeasResultList2EUTRA_v9e0 OptionalmeasResultListEUTRA_v1130
        {
            get ; internal set;
        }

        /// <summary>
        /// Optional flag 0
        /// </summary>
        public TagExtension OptionalExtension
        {
            get ; internal set;
        }
        /// <summary>
        /// Perform PER Basic Decoding
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,  NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            {
                var failedCellId_r11 = new IeCellGlobalIdEUTRA();
                failedCellId_r11.Decode(frame, cursor, context);
                this.failedCellId_r11 = failedCellId_r11;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionallocationInfo_r11 = new IeLocationInfo_r10();
                optionallocationInfo_r11.Decode(frame, cursor, context);
                OptionallocationInfo_r11 = optionallocationInfo_r11;
            }

            var bitmapOfOptionalFlagsmeasResultFailedCell_r11 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsmeasResultFailedCell_r11.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsmeasResultFailedCell_r11 = bitmapOfOptionalFlagsmeasResultFailedCell_r11;
            {
                var rsrpResult_r11 = new IeRSRP_Range();
                rsrpResult_r11.Decode(frame, cursor, context);
                this.rsrpResult_r11 = rsrpResult_r11;
            }

            if(BitmapOfOptionalFlagsmeasResultFailedCell_r11.BitFlagIsValidAndEnabled(0))
            {
                var optionalrsrqResult_r11 = new IeRSRQ_Range();
                optionalrsrqResult_r11.Decode(frame, cursor, context);
                OptionalrsrqResult_r11 = optionalrsrqResult_r11;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalmeasResultNeighCells_r11 = new TagmeasResultNeighCells_r11();
                optionalmeasResultNeighCells_r11.Decode(frame, cursor, context);
                OptionalmeasResultNeighCells_r11 = optionalmeasResultNeighCells_r11;
            }

            var numberOfPreamblesSent_r11 = new IeNumberOfPreamblesSent_r11();
            numberOfPreamblesSent_r11.Decode(frame, cursor, context);
            this.numberOfPreamblesSent_r11 = numberOfPreamblesSent_r11;
            contentionDetected_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            maxTxPowerReached_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var timeSinceFailure_r11 = new IeTimeSinceFailure_r11();
            timeSinceFailure_r11.Decode(frame, cursor, context);
            this.timeSinceFailure_r11 = timeSinceFailure_r11;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var optionalmeasResultListEUTRA_v1130 = new IeMeasResultList2EUTRA_v9e0();
                optionalmeasResultListEUTRA_v1130.Decode(frame, cursor, context);
                OptionalmeasResultListEUTRA_v1130 = optionalmeasResultListEUTRA_v1130;
            }

            if(ellipsis == 1)
            {
                var optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                OptionalExtension = optionalExtension;
            }
        }
        public IeConnEstFailReport_r11()
		{
		}
    }
}
