/*
 * Decodes an extensible ASN.1 PER sequence from a frame's bits into this object, with every step
 * reading from one shared Cursor in wire order. The top-level Decode reads an extension marker
 * bit, a six-bit presence bitmap and the mandatory fields. It then reads the optional fields gated
 * by bitmap bits 0 to 5, and finally TagExtension if the marker was 1. TagExtension reads its own
 * sized bitmap and decodes two length-prefixed version blocks, each inside a pushed bit limit.
 * Because each call consumes bits, reordering any read shifts every later field.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasObjectEUTRA
    {
        /// <summary>
        /// Extension marker bit read first by Decode; only the value 1 makes Decode go on to read
        /// TagExtension.
        /// </summary>
        private byte ellipsis_v;
        /// <summary>
        /// Six-bit presence bitmap; bit i gates the i-th optional field below, in declaration order
        /// from offsetFreq to cellForWhichToReportPRIBENIA.
        /// </summary>
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags_v;
        private IeARFCN_ValueEUTRA carrierFreq_v;
        private AllowedMeasBandwidth allowedMeasBandwidth_v;
        private byte presenceAntennaPort1_v;
        private IeNeighCellConfig neighCellConfig_v;
        /// <summary>
        /// Nullable so that it stays null when presence bit 0 is clear; the reference-typed
        /// optional fields below likewise stay null when their bit is clear.
        /// </summary>
        private Q_OffsetRange? offsetFreq;
        private IeCellIndexList cellsToRemoveList;
        private IeCellsToAddModList cellsToAddModList;
        private IeCellIndexList blackCellsToRemoveList;
        private IeBlackCellsToAddModList blackCellsToAddModList;
        private IePhysCellId cellForWhichToReportPRIBENIA;
        /// <summary>
        /// Set only when the extension marker is 1; otherwise it remains null.
        /// </summary>
        private TagExtension optionalExtension;

        public byte ellipsis { get { return ellipsis_v; } internal set { ellipsis_v = value; } }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlags_v; } internal set { bitmapOfOptionalFlags_v = value; } }
        public IeARFCN_ValueEUTRA carrierFreq { get { return carrierFreq_v; } internal set { carrierFreq_v = value; } }
        public AllowedMeasBandwidth allowedMeasBandwidth { get { return allowedMeasBandwidth_v; } internal set { allowedMeasBandwidth_v = value; } }
        public byte presenceAntennaPort1 { get { return presenceAntennaPort1_v; } internal set { presenceAntennaPort1_v = value; } }
        public IeNeighCellConfig neighCellConfig { get { return neighCellConfig_v; } internal set { neighCellConfig_v = value; } }
        public Q_OffsetRange? OptionaloffsetFreq { get { return offsetFreq; } internal set { offsetFreq = value; } }
        public IeCellIndexList OptionalcellsToRemoveList { get { return cellsToRemoveList; } internal set { cellsToRemoveList = value; } }
        public IeCellsToAddModList OptionalcellsToAddModList { get { return cellsToAddModList; } internal set { cellsToAddModList = value; } }
        public IeCellIndexList OptionalblackCellsToRemoveList { get { return blackCellsToRemoveList; } internal set { blackCellsToRemoveList = value; } }
        public IeBlackCellsToAddModList OptionalblackCellsToAddModList { get { return blackCellsToAddModList; } internal set { blackCellsToAddModList = value; } }
        public IePhysCellId OptionalcellForWhichToReportPRIBENIA { get { return cellForWhichToReportPRIBENIA; } internal set { cellForWhichToReportPRIBENIA = value; } }
        public TagExtension OptionalExtension { get { return optionalExtension; } internal set { optionalExtension = value; } }

        /// <summary>
        /// Holds the extension additions: a sized bitmap, two known version blocks and any further
        /// additions the decoder does not model.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Encoded bitmap size, stored as one less than the number of flags that follow.
            /// </summary>
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthOfExtension;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            private TagVersionBlock41 versionBlock41;
            private TagVersionBlock42 versionBlock42;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return bitmapLengthOfExtension; } internal set { bitmapLengthOfExtension = value; } }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return bitmapOfOptionalFlagsExtension; } internal set { bitmapOfOptionalFlagsExtension = value; } }
            public TagVersionBlock41 OptionalVersionBlock41 { get { return versionBlock41; } internal set { versionBlock41 = value; } }
            public TagVersionBlock42 OptionalVersionBlock42 { get { return versionBlock42; } internal set { versionBlock42 = value; } }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return unknownExtensionAddition; } internal set { unknownExtensionAddition = value; } }

            /// <summary>
            /// The reads must run in this order: bitmap length, bitmap, block 41, block 42, and
            /// then the remaining flagged additions.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthOfExtension = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLengthOfExtension.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLengthOfExtension;

                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                // The +1 turns the stored count into the real flag count, so a value of 1 yields a
                // two-bit bitmap that covers both known version blocks.
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                // Bit 0 of the extension bitmap gates version block 41.
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
                    TagVersionBlock41 versionBlock41 = new TagVersionBlock41();
                    versionBlock41.Decode(frame, cursor, context);
                    this.OptionalVersionBlock41 = versionBlock41;
                }

                // Bit 1 gates version block 42, which is read only after block 41 has consumed its
                // bits.
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)) {
                    TagVersionBlock42 versionBlock42 = new TagVersionBlock42();
                    versionBlock42.Decode(frame, cursor, context);
                    this.OptionalVersionBlock42 = versionBlock42;
                }

                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                // Starting index 2 hands only the flags past the two known blocks to the
                // unknown-addition decoder, so its bits are read after the known blocks.
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 2);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }


            // Extension Addition Group
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock41
            {
                /// <summary>
                /// Byte length of this addition group, read before its contents and used to bound
                /// them.
                /// </summary>
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                /// <summary>
                /// Null when presence bit 0 of this group is clear.
                /// </summary>
                private MeasCycleSCell_r10? measCycleSCell_r10; //optional, enumerated
                /// <summary>
                /// Null when presence bit 1 of this group is clear.
                /// </summary>
                private IeMeasSubframePatternConfigNeigh_r10 measSubframePatternConfigNeigh_r10; //optional, sequence

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get { return extensionFieldLength0; } internal set { extensionFieldLength0 = value; } }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlags; } internal set { bitmapOfOptionalFlags = value; } }
                public MeasCycleSCell_r10? OptionalmeasCycleSCell_r10 { get { return measCycleSCell_r10; } internal set { measCycleSCell_r10 = value; } }
                public IeMeasSubframePatternConfigNeigh_r10 OptionalmeasSubframePatternConfigNeigh_r10 { get { return measSubframePatternConfigNeigh_r10; } internal set { measSubframePatternConfigNeigh_r10 = value; } }

                /// <summary>
                /// Reads the group length, then decodes the contents under a bit limit of that many
                /// bytes.
                /// </summary>
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber();
                    fieldLength.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = fieldLength;
                    // The length is in bytes, so it is multiplied by 8 to get bits; a length of 2
                    // limits the inner reads to 16 bits.
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);

                    try {
                        //bitmap
                        IeAsn1OptionalBitmap bitmapFlags = new IeAsn1OptionalBitmap();
                        // Two presence bits, one for each optional field of this group.
                        bitmapFlags.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlags = bitmapFlags;

                        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            //enumerated
                            uint measCycleSCell_r10 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            this.OptionalmeasCycleSCell_r10 = (MeasCycleSCell_r10)measCycleSCell_r10;
                        }

                        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                            //sequence
                            IeMeasSubframePatternConfigNeigh_r10 measSubframePatternConfigNeigh_r10 = new IeMeasSubframePatternConfigNeigh_r10();
                            measSubframePatternConfigNeigh_r10.Decode(frame, cursor, context);
                            this.OptionalmeasSubframePatternConfigNeigh_r10 = measSubframePatternConfigNeigh_r10;
                        }
                    } finally {
                        // Popped in finally so that the outer limit is restored even when an inner
                        // read throws.
                        cursor.PopBitLimit();
                    }
                }
            }


            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock42
            {
                /// <summary>
                /// Byte length of this group, read first and used as its bit limit.
                /// </summary>
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

                /// <summary>
                /// Stays null unless presence bit 0 of this group is set.
                /// </summary>
                private byte? widebandRSRQ_Meas_r11;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 { get { return extensionFieldLength1; } internal set { extensionFieldLength1 = value; } }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return bitmapOfOptionalFlags; } internal set { bitmapOfOptionalFlags = value; } }
                public byte? OptionalwidebandRSRQ_Meas_r11 { get { return widebandRSRQ_Meas_r11; } internal set { widebandRSRQ_Meas_r11 = value; } }

                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber();
                    fieldLength.Decode(frame, cursor, context);
                    this.ExtensionFieldLength1 = fieldLength;
                    // The byte length times 8 gives the bit bound; a length of 1 allows 8 bits.
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength1.value);

                    try {
                        //bitmap
                        IeAsn1OptionalBitmap bitmapFlags = new IeAsn1OptionalBitmap();
                        // A single presence bit for the one optional field of this group.
                        bitmapFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = bitmapFlags;

                        if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            // One bit, so the stored value is 0 or 1.
                            this.OptionalwidebandRSRQ_Meas_r11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        }
                    } finally {
                        // Restores the enclosing limit whether or not decoding succeeded.
                        cursor.PopBitLimit();
                    }
                }
            }
        }


        /// <summary>
        /// Fills this object by reading fields from the cursor in wire order; the optional and
        /// extension fields are left null when absent.
        /// </summary>
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context) {
            // A one-bit read gives 0 or 1; the extension check at the end depends on this value.
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeAsn1OptionalBitmap bitmapFlags = new IeAsn1OptionalBitmap();
            // Six flags, one per optional field, read before the mandatory fields because PER
            // places the bitmap first.
            bitmapFlags.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = bitmapFlags;

            IeARFCN_ValueEUTRA carrierFreq = new IeARFCN_ValueEUTRA();
            carrierFreq.Decode(frame, cursor, context);
            this.carrierFreq = carrierFreq;

            // A three-bit enumeration index (0 to 7), cast without validation.
            uint allowedMeasBandwidth =  DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.allowedMeasBandwidth = (AllowedMeasBandwidth)allowedMeasBandwidth;

            // A single bit stored as 0 or 1.
            this.presenceAntennaPort1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // The last mandatory field; after it come only optional fields, in bitmap order.
            IeNeighCellConfig neighCellConfig = new IeNeighCellConfig();
            neighCellConfig.Decode(frame, cursor, context);
            this.neighCellConfig = neighCellConfig;

            // Bit 0 gates a five-bit index (0 to 31) that is cast to Q_OffsetRange.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                uint offsetFreq = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                this.OptionaloffsetFreq = (Q_OffsetRange)offsetFreq;
            }

            // Bit 1 gates the list of cell indexes to remove.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeCellIndexList cellsToRemoveList = new IeCellIndexList();
                cellsToRemoveList.Decode(frame, cursor, context);
                this.OptionalcellsToRemoveList = cellsToRemoveList;
            }

            // Bit 2 gates the list of cells to add or modify.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeCellsToAddModList cellsToAddModList = new IeCellsToAddModList();
                cellsToAddModList.Decode(frame, cursor, context);
                this.OptionalcellsToAddModList = cellsToAddModList;
            }

            // Bit 3 gates a second IeCellIndexList, read only after the add/modify list.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeCellIndexList blackCellsToRemoveList = new IeCellIndexList();
                blackCellsToRemoveList.Decode(frame, cursor, context);
                this.OptionalblackCellsToRemoveList = blackCellsToRemoveList;
            }

            // Bit 4 gates the black-cell add/modify list.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeBlackCellsToAddModList blackCellsToAddModList = new IeBlackCellsToAddModList();
                blackCellsToAddModList.Decode(frame, cursor, context);
                this.OptionalblackCellsToAddModList = blackCellsToAddModList;
            }

            // Bit 5 is the last presence flag, so this is the last root field read.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IePhysCellId cellForWhichToReportPRIBENIA = new IePhysCellId();
                cellForWhichToReportPRIBENIA.Decode(frame, cursor, context);
                this.OptionalcellForWhichToReportPRIBENIA = cellForWhichToReportPRIBENIA;
            }

            // The extension is decoded only when the marker bit was 1; otherwise OptionalExtension
            // stays null and no further bits are read.
            if(this.ellipsis == 1) {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
    }
}
