namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeAsn1PER class acts as an individual IE and consists of Decode method that helps in decoding and constructing of each individual IE from the Sequence or Component
    /// </summary>
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasObjectUTRA
    {
        
        private byte ellipsisField;
        
        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        
        private IeARFCN_ValueUTRA carrierFreqField;
        
        private IeQ_OffsetRangeInterRAT offsetFreqField;
        
        private IeCellIndexList cellsToRemoveListField;
        
        private TagcellsToAddModList cellsToAddModListField;

        private TagcellForWhichToReportPRIBENIA cellForWhichToReportPRIBENIAField;
        
        private TagExtension extensionField;
    
        /// <summary>
        /// The value of ellipsis
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisField;
            }
            internal set
            {
                this.ellipsisField = value;
            }
        }
        
        /// <summary>
        /// The value of BitmapOfOptionalFlags
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlagsField;
            }
            internal set
            {
                this.bitmapOfOptionalFlagsField = value;
            }
        }
        
        /// <summary>
        /// The value of carrierFreq
        /// </summary>
        public IeARFCN_ValueUTRA carrierFreq
        {
            get
            {
                return this.carrierFreqField;
            }
            internal set
            {
                this.carrierFreqField = value;
            }
        }
        
        /// <summary>
        /// The value of OptionaloffsetFreq
        /// </summary>
        public IeQ_OffsetRangeInterRAT OptionaloffsetFreq
        {
            get
            {
                return this.offsetFreqField;
            }
            internal set
            {
                this.offsetFreqField = value;
            }
        }
        
        /// <summary>
        /// The value of OptionalcellsToRemoveList
        /// </summary>
        public IeCellIndexList OptionalcellsToRemoveList
        {
            get
            {
                return this.cellsToRemoveListField;
            }
            internal set
            {
                this.cellsToRemoveListField = value;
            }
        }
        
        /// <summary>
        /// The value of OptionalcellsToAddModList
        /// </summary>
        public IeMeasObjectUTRA.TagcellsToAddModList OptionalcellsToAddModList
        {
            get
            {
                return this.cellsToAddModListField;
            }
            internal set
            {
                this.cellsToAddModListField = value;
            }
        }
        
        /// <summary>
        /// The value of OptionalcellForWhichToReportPRIBENIA
        /// </summary>
        public IeMeasObjectUTRA.TagcellForWhichToReportPRIBENIA OptionalcellForWhichToReportPRIBENIA
        {
            get
            {
                return this.cellForWhichToReportPRIBENIAField;
            }
            internal set
            {
                this.cellForWhichToReportPRIBENIAField = value;
            }
        }
        
        /// <summary>
        /// The value of OptionalExtension
        /// </summary>
        public IeMeasObjectUTRA.TagExtension OptionalExtension
        {
            get
            {
                return this.extensionField;
            }
            internal set
            {
                this.extensionField = value;
            }
        }
        
        /// <summary>
        /// The actual decoding implementation for IeAsn1PER
        /// </summary>
        /// <param name="frame">Reference to the Data frame holding the data being decoded</param>
        /// <param name="cursor">Reference to the Cursor holding the bitoffset and bitlength within Data frame</param>
        /// <param name="context">Reference to the DecodingContext that holds data that might be read during decoding</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;
            IeARFCN_ValueUTRA carrier = new IeARFCN_ValueUTRA();
            carrier.Decode(frame, cursor, context);
            carrierFreq = carrier;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeQ_OffsetRangeInterRAT offset = new IeQ_OffsetRangeInterRAT();
                offset.Decode(frame, cursor, context);
                this.OptionaloffsetFreq = offset;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCellIndexList removeList = new IeCellIndexList();
                removeList.Decode(frame, cursor, context);
                this.OptionalcellsToRemoveList = removeList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeMeasObjectUTRA.TagcellsToAddModList addModList = new IeMeasObjectUTRA.TagcellsToAddModList();
                addModList.Decode(frame, cursor, context);
                this.OptionalcellsToAddModList = addModList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeMeasObjectUTRA.TagcellForWhichToReportPRIBENIA reportPribenia = new IeMeasObjectUTRA.TagcellForWhichToReportPRIBENIA();
                reportPribenia.Decode(frame, cursor, context);
                OptionalcellForWhichToReportPRIBENIA = reportPribenia;
            }
            if ((this.ellipsis == 1))
            {
                IeMeasObjectUTRA.TagExtension extension = new IeMeasObjectUTRA.TagExtension();
                extension.Decode(frame, cursor, context);
                OptionalExtension = extension;
            }
        }
        
        /// <summary>
        /// An empty constructor for IeMeasObjectUTRA class
        /// </summary>
        public IeMeasObjectUTRA()
        {
        }
        
        /// <summary>
        /// This generic class was generated from TagExtendedType, elementOf = IeMeasObjectUTRA
        /// </summary>
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcellsToAddModList
        {
            
            private byte choiceField;
            
            private IeCellsToAddModListUTRA_FDD fddListField;
            
            private IeCellsToAddModListUTRA_TDD tddListField;
            
            /// <summary>
            /// The value of _choice_2
            /// </summary>
            public byte _choice_2
            {
                get
                {
                    return this.choiceField;
                }
                internal set
                {
                    this.choiceField = value;
                }
            }
            
            /// <summary>
            /// The value of OptionalcellsToAddModListUTRA_FDD
            /// </summary>
            public IeCellsToAddModListUTRA_FDD OptionalcellsToAddModListUTRA_FDD
            {
                get
                {
                    return this.fddListField;
                }
                internal set
                {
                    this.fddListField = value;
                }
            }
            
            /// <summary>
            /// The value of OptionalcellsToAddModListUTRA_TDD
            /// </summary>
            public IeCellsToAddModListUTRA_TDD OptionalcellsToAddModListUTRA_TDD
            {
                get
                {
                    return this.tddListField;
                }
                internal set
                {
                    this.tddListField = value;
                }
            }
            
            /// <summary>
            /// The actual decoding implementation for IeAsn1PER
            /// </summary>
            /// <param name="frame">Reference to the Data frame holding the data being decoded</param>
            /// <param name="cursor">Reference to the Cursor holding the bitoffset and bitlength within Data frame</param>
            /// <param name="context">Reference to the DecodingContext that holds data that might be read during decoding</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this._choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_2)
                {
                    case 0:
                        IeCellsToAddModListUTRA_FDD fddList = new IeCellsToAddModListUTRA_FDD();
                        fddList.Decode(frame, cursor, context);
                        OptionalcellsToAddModListUTRA_FDD = fddList;
                        return;
                    case 1:
                        IeCellsToAddModListUTRA_TDD tddList = new IeCellsToAddModListUTRA_TDD();
                        tddList.Decode(frame, cursor, context);
                        OptionalcellsToAddModListUTRA_TDD = tddList;
                        return;
                    default:
                        return;
                }
            }
        }
        
        /// <summary>
        /// This generic class was generated from TagExtendedType, elementOf = IeMeasObjectUTRA
        /// </summary>
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcellForWhichToReportPRIBENIA
        {
            
            private byte choiceField;
            
            private IePhysCellIdUTRA_FDD fddCellField;
            
            private IePhysCellIdUTRA_TDD tddCellField;
            
            /// <summary>
            /// The value of _choice_4
            /// </summary>
            public byte _choice_4
            {
                get
                {
                    return this.choiceField;
                }
                internal set
                {
                    this.choiceField = value;
                }
            }
            
            /// <summary>
            /// The value of Optionalutra_FDD
            /// </summary>
            public IePhysCellIdUTRA_FDD Optionalutra_FDD
            {
                get
                {
                    return this.fddCellField;
                }
                internal set
                {
                    this.fddCellField = value;
                }
            }
            
            /// <summary>
            /// The value of Optionalutra_TDD
            /// </summary>
            public IePhysCellIdUTRA_TDD Optionalutra_TDD
            {
                get
                {
                    return this.tddCellField;
                }
                internal set
                {
                    this.tddCellField = value;
                }
            }
            
            /// <summary>
            /// The actual decoding implementation for IeAsn1PER
            /// </summary>
            /// <param name="frame">Reference to the Data frame holding the data being decoded</param>
            /// <param name="cursor">Reference to the Cursor holding the bitoffset and bitlength within Data frame</param>
            /// <param name="context">Reference to the DecodingContext that holds data that might be read during decoding</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _choice_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_4)
                {
                    case 0:
                        IePhysCellIdUTRA_FDD fddCell = new IePhysCellIdUTRA_FDD();
                        fddCell.Decode(frame, cursor, context);
                        Optionalutra_FDD = fddCell;
                        return;
                    case 1:
                        IePhysCellIdUTRA_TDD tddCell = new IePhysCellIdUTRA_TDD();
                        tddCell.Decode(frame, cursor, context);
                        Optionalutra_TDD = tddCell;
                        return;
                    default:
                        return;
                }
            }
            
            /// <summary>
            /// An empty constructor for TagcellForWhichToReportPRIBENIA class
            /// </summary>
            public TagcellForWhichToReportPRIBENIA()
            {
            }
        }
        
        /// <summary>
        /// This generic class was generated from TagExtendedType, elementOf = IeMeasObjectUTRA
        /// </summary>
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            
            private TagVersionBlock43 versionBlock43Field;
            
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            
            /// <summary>
            /// The value of BitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthField;
                }
                internal set
                {
                    this.bitmapLengthField = value;
                }
            }
            
            /// <summary>
            /// The value of BitmapOfOptionalFlagsExtension
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionField;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionField = value;
                }
            }
            
            /// <summary>
            /// The value of OptionalVersionBlock43
            /// </summary>
            public IeMeasObjectUTRA.TagExtension.TagVersionBlock43 OptionalVersionBlock43
            {
                get
                {
                    return this.versionBlock43Field;
                }
                internal set
                {
                    this.versionBlock43Field = value;
                }
            }
            
            /// <summary>
            /// The value of UnknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionField;
                }
                internal set
                {
                    this.unknownExtensionAdditionField = value;
                }
            }
            
            /// <summary>
            /// The actual decoding implementation for IeAsn1PER
            /// </summary>
            /// <param name="frame">Reference to the Data frame holding the data being decoded</param>
            /// <param name="cursor">Reference to the Cursor holding the bitoffset and bitlength within Data frame</param>
            /// <param name="context">Reference to the DecodingContext that holds data that might be read during decoding</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
                length.Decode(frame, cursor, context);
                BitmapLength = length;
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = bitmap;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    IeMeasObjectUTRA.TagExtension.TagVersionBlock43 versionBlock = new IeMeasObjectUTRA.TagExtension.TagVersionBlock43();
                    versionBlock.Decode(frame, cursor, context);
                    OptionalVersionBlock43 = versionBlock;
                }
                IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = unknownAddition;
            }

            /// <summary>
            /// An empty constructor for TagExtension class
            /// </summary>
            public TagExtension()
            {
            }
            
            /// <summary>
            /// This generic class was generated from TagExtendedType, elementOf = IeMeasObjectUTRA
            /// </summary>
            [System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock43
            {
                
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
                
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
                
                private IeCSG_AllowedReportingCells_r9 csgAllowedReportingCellsField;
                
                /// <summary>
                /// The value of ExtensionFieldLength0
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.extensionFieldLength0Field;
                    }
                    internal set
                    {
                        this.extensionFieldLength0Field = value;
                    }
                }
                
                /// <summary>
                /// The value of BitmapOfOptionalFlags
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlagsField;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlagsField = value;
                    }
                }
                
                /// <summary>
                /// The value of Optionalcsg_allowedReportingCells_v930
                /// </summary>
                public IeCSG_AllowedReportingCells_r9 Optionalcsg_allowedReportingCells_v930
                {
                    get
                    {
                        return this.csgAllowedReportingCellsField;
                    }
                    internal set
                    {
                        this.csgAllowedReportingCellsField = value;
                    }
                }
                
                /// <summary>
                /// The actual decoding implementation for IeAsn1PER
                /// </summary>
                /// <param name="frame">Reference to the Data frame holding the data being decoded</param>
                /// <param name="cursor">Reference to the Cursor holding the bitoffset and bitlength within Data frame</param>
                /// <param name="context">Reference to the DecodingContext that holds data that might be read during decoding</param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber();
                    fieldLength.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = fieldLength;
                    cursor.PushBitLimit((8 * ExtensionFieldLength0.value));
                    try
                    {
                        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                        bitmap.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = bitmap;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                        IeCSG_AllowedReportingCells_r9 csgCells = new IeCSG_AllowedReportingCells_r9();
                        csgCells.Decode(frame, cursor, context);
                        Optionalcsg_allowedReportingCells_v930 = csgCells;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                
                /// <summary>
                /// An empty constructor for TagVersionBlock43 class
                /// </summary>
                public TagVersionBlock43()
                {
                }
            }
        }
    }
}
