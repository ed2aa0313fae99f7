namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// OTA class IeNetworkTime.
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNetworkTime {
        
        #region Simple data members
        
        private byte ellipsisField;

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;

        private ushort secondsFromFrameStructureStartField;

        private uint fractionalSecondsFromFrameStructureStartField;

        private sbyte? optionalframeDriftField;

        private byte choiceEllipsisField;
        #endregion
        
        #region Complex data members
        
        private TagNormalScope optionalNormalScopeField;
        
        private TagExtendedScope optionalExtendedScopeField;
        
        private TagExtension optionalExtensionField;
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IeNetworkTime() {
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Inner OTA message IeNetworkTime ellipsis.
        /// </summary>
        public byte ellipsis {
            get {
                return this.ellipsisField;
            }
            internal set {
                this.ellipsisField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime BitmapOfOptionalFlags.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return this.bitmapOfOptionalFlagsField;
            }
            internal set {
                this.bitmapOfOptionalFlagsField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime secondsFromFrameStructureStart.
        /// </summary>
        public ushort secondsFromFrameStructureStart {
            get {
                return this.secondsFromFrameStructureStartField;
            }
            internal set {
                this.secondsFromFrameStructureStartField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime fractionalSecondsFromFrameStructureStart.
        /// </summary>
        public uint fractionalSecondsFromFrameStructureStart {
            get {
                return this.fractionalSecondsFromFrameStructureStartField;
            }
            internal set {
                this.fractionalSecondsFromFrameStructureStartField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime OptionalframeDrift.
        /// </summary>
        public sbyte? OptionalframeDrift {
            get {
                return this.optionalframeDriftField;
            }
            internal set {
                this.optionalframeDriftField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime choiceEllipsis.
        /// </summary>
        public byte choiceEllipsis {
            get {
                return this.choiceEllipsisField;
            }
            internal set {
                this.choiceEllipsisField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime OptionalNormalScope.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope OptionalNormalScope {
            get {
                return this.optionalNormalScopeField;
            }
            internal set {
                this.optionalNormalScopeField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime OptionalExtendedScope.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtendedScope OptionalExtendedScope {
            get {
                return this.optionalExtendedScopeField;
            }
            internal set {
                this.optionalExtendedScopeField = value;
            }
        }
        
        /// <summary>
        /// Inner OTA message IeNetworkTime OptionalExtension.
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtension OptionalExtension {
            get {
                return this.optionalExtensionField;
            }
            internal set {
                this.optionalExtensionField = value;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Decode the fields of this class from the DataFrame.
        /// </summary>
        /// <param name="frame">The DataFrame to decode from.</param>
        /// <param name="cursor">The read cursor.</param>
        /// <param name="context">The decode context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            this.secondsFromFrameStructureStart = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
            this.fractionalSecondsFromFrameStructureStart = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                this.OptionalframeDrift = new System.Nullable<sbyte>(((sbyte)(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7))) - 64)));
            }
            this.choiceEllipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.choiceEllipsis == 0)) {
                NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope tempOptionalNormalScope = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope();
                tempOptionalNormalScope.Decode(frame, cursor, context);
                this.OptionalNormalScope = tempOptionalNormalScope;
            }
            else {
                NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtendedScope tempOptionalExtendedScope = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtendedScope();
                tempOptionalExtendedScope.Decode(frame, cursor, context);
                this.OptionalExtendedScope = tempOptionalExtendedScope;
            }
            if ((this.ellipsis == 1)) {
                NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtension tempOptionalExtension = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagExtension();
                tempOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tempOptionalExtension;
            }
        }
        #endregion
        
        #region Nested Types
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope {
            
            #region Simple data members
            
            private byte choice2Field;
            #endregion
            
            #region Complex data members
            
            private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA optionaleUTRAField;
            
            private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA optionaluTRAField;
            
            private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM optionalgSMField;
            #endregion
            
            #region Constructor
            
            /// <summary>
            /// Default constructor
            /// </summary>
            public TagNormalScope() {
            }
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Inner OTA message TagNormalScope _choice_2.
            /// </summary>
            public byte _choice_2 {
                get {
                    return this.choice2Field;
                }
                internal set {
                    this.choice2Field = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagNormalScope OptionaleUTRA.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA OptionaleUTRA {
                get {
                    return this.optionaleUTRAField;
                }
                internal set {
                    this.optionaleUTRAField = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagNormalScope OptionaluTRA.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA OptionaluTRA {
                get {
                    return this.optionaluTRAField;
                }
                internal set {
                    this.optionaluTRAField = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagNormalScope OptionalgSM.
            /// </summary>
            public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM OptionalgSM {
                get {
                    return this.optionalgSMField;
                }
                internal set {
                    this.optionalgSMField = value;
                }
            }
            #endregion
            
            #region Methods
            
            /// <summary>
            /// Decode the fields of this class from the DataFrame.
            /// </summary>
            /// <param name="frame">The DataFrame to decode from.</param>
            /// <param name="cursor">The read cursor.</param>
            /// <param name="context">The decode context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (this._choice_2) {
                    case 0:
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA tempOptionaleUTRA = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA();
                        tempOptionaleUTRA.Decode(frame, cursor, context);
                        this.OptionaleUTRA = tempOptionaleUTRA;
                        break;
                    case 1:
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA tempOptionaluTRA = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA();
                        tempOptionaluTRA.Decode(frame, cursor, context);
                        this.OptionaluTRA = tempOptionaluTRA;
                        break;
                    case 2:
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM tempOptionalgSM = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM();
                        tempOptionalgSM.Decode(frame, cursor, context);
                        this.OptionalgSM = tempOptionalgSM;
                        break;
                }
            }
            #endregion
            
            #region Nested Types
            
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TageUTRA {
                
                #region Simple data members
                
                private byte ellipsis2Field;

                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagseUTRAField;

                private ushort physCellIdField;
                #endregion
                
                #region Complex data members
                
                private IeCellGlobalIdEUTRA_AndUTRA optionalcellGlobalIdEUTRAField;
                
                private IeARFCN_ValueEUTRA earfcnField;
                
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2 optionalExtension2Field;
                #endregion
                
                #region Constructor
                
                /// <summary>
                /// Default constructor
                /// </summary>
                public TageUTRA() {
                }
                #endregion
                
                #region Properties
                
                /// <summary>
                /// Inner OTA message TageUTRA ellipsis2.
                /// </summary>
                public byte ellipsis2 {
                    get {
                        return this.ellipsis2Field;
                    }
                    internal set {
                        this.ellipsis2Field = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TageUTRA BitmapOfOptionalFlagseUTRA.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagseUTRA {
                    get {
                        return this.bitmapOfOptionalFlagseUTRAField;
                    }
                    internal set {
                        this.bitmapOfOptionalFlagseUTRAField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TageUTRA physCellId.
                /// </summary>
                public ushort physCellId {
                    get {
                        return this.physCellIdField;
                    }
                    internal set {
                        this.physCellIdField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TageUTRA OptionalcellGlobalIdEUTRA.
                /// </summary>
                public IeCellGlobalIdEUTRA_AndUTRA OptionalcellGlobalIdEUTRA {
                    get {
                        return this.optionalcellGlobalIdEUTRAField;
                    }
                    internal set {
                        this.optionalcellGlobalIdEUTRAField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TageUTRA earfcn.
                /// </summary>
                public IeARFCN_ValueEUTRA earfcn {
                    get {
                        return this.earfcnField;
                    }
                    internal set {
                        this.earfcnField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TageUTRA OptionalExtension2.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2 OptionalExtension2 {
                    get {
                        return this.optionalExtension2Field;
                    }
                    internal set {
                        this.optionalExtension2Field = value;
                    }
                }
                #endregion
                
                #region Methods
                
                /// <summary>
                /// Decode the fields of this class from the DataFrame.
                /// </summary>
                /// <param name="frame">The DataFrame to decode from.</param>
                /// <param name="cursor">The read cursor.</param>
                /// <param name="context">The decode context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.ellipsis2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagseUTRA = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    tempBitmapOfOptionalFlagseUTRA.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagseUTRA = tempBitmapOfOptionalFlagseUTRA;
                    this.physCellId = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                    if (this.BitmapOfOptionalFlagseUTRA.BitFlagIsValidAndEnabled(0)) {
                        IeCellGlobalIdEUTRA_AndUTRA tempOptionalcellGlobalIdEUTRA = new IeCellGlobalIdEUTRA_AndUTRA();
                        tempOptionalcellGlobalIdEUTRA.Decode(frame, cursor, context);
                        this.OptionalcellGlobalIdEUTRA = tempOptionalcellGlobalIdEUTRA;
                    }
                    IeARFCN_ValueEUTRA tempearfcn = new IeARFCN_ValueEUTRA();
                    tempearfcn.Decode(frame, cursor, context);
                    this.earfcn = tempearfcn;
                    if ((this.ellipsis2 == 1)) {
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2 tempOptionalExtension2 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2();
                        tempOptionalExtension2.Decode(frame, cursor, context);
                        this.OptionalExtension2 = tempOptionalExtension2;
                    }
                }
                #endregion
                
                #region Nested Types
                
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagExtension2 {
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;

                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                    
                    private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2.TagVersionBlock4 optionalVersionBlock4Field;

                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
                    
                    /// <summary>
                    /// Default constructor
                    /// </summary>
                    public TagExtension2() {
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapLength.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                        get {
                            return this.bitmapLengthField;
                        }
                        internal set {
                            this.bitmapLengthField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapOfOptionalFlagsExtension.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                        get {
                            return this.bitmapOfOptionalFlagsExtensionField;
                        }
                        internal set {
                            this.bitmapOfOptionalFlagsExtensionField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 OptionalVersionBlock4.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2.TagVersionBlock4 OptionalVersionBlock4 {
                        get {
                            return this.optionalVersionBlock4Field;
                        }
                        internal set {
                            this.optionalVersionBlock4Field = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 UnknownExtensionAddition.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                        get {
                            return this.unknownExtensionAdditionField;
                        }
                        internal set {
                            this.unknownExtensionAdditionField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Decode the fields of this class from the DataFrame.
                    /// </summary>
                    /// <param name="frame">The DataFrame to decode from.</param>
                    /// <param name="cursor">The read cursor.</param>
                    /// <param name="context">The decode context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                        tempBitmapLength.Decode(frame, cursor, context);
                        this.BitmapLength = tempBitmapLength;
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                        this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                        if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2.TagVersionBlock4 tempOptionalVersionBlock4 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TageUTRA.TagExtension2.TagVersionBlock4();
                            tempOptionalVersionBlock4.Decode(frame, cursor, context);
                            this.OptionalVersionBlock4 = tempOptionalVersionBlock4;
                        }
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                        tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                        this.UnknownExtensionAddition = tempUnknownExtensionAddition;
                    }
                    
                    #region Nested Types
                    
                    [Serializable()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagVersionBlock4 {
                        
                        #region Complex data members
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
                        
                        private IeARFCN_ValueEUTRA_v9a0 optionalearfcn_v9a0Field;
                        #endregion
                        
                        #region Constructor
                        
                        /// <summary>
                        /// Default constructor
                        /// </summary>
                        public TagVersionBlock4() {
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Inner OTA message TagVersionBlock4 ExtensionFieldLength0.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
                            get {
                                return this.extensionFieldLength0Field;
                            }
                            internal set {
                                this.extensionFieldLength0Field = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagVersionBlock4 BitmapOfOptionalFlags.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                            get {
                                return this.bitmapOfOptionalFlagsField;
                            }
                            internal set {
                                this.bitmapOfOptionalFlagsField = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagVersionBlock4 Optionalearfcn_v9a0.
                        /// </summary>
                        public IeARFCN_ValueEUTRA_v9a0 Optionalearfcn_v9a0 {
                            get {
                                return this.optionalearfcn_v9a0Field;
                            }
                            internal set {
                                this.optionalearfcn_v9a0Field = value;
                            }
                        }
                        #endregion
                        
                        #region Methods
                        
                        /// <summary>
                        /// Decode the fields of this class from the DataFrame.
                        /// </summary>
                        /// <param name="frame">The DataFrame to decode from.</param>
                        /// <param name="cursor">The read cursor.</param>
                        /// <param name="context">The decode context.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber tempExtensionFieldLength0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                            tempExtensionFieldLength0.Decode(frame, cursor, context);
                            this.ExtensionFieldLength0 = tempExtensionFieldLength0;
                            cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                            try {
                                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                                this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
                                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                                    IeARFCN_ValueEUTRA_v9a0 tempOptionalearfcn_v9a0 = new IeARFCN_ValueEUTRA_v9a0();
                                    tempOptionalearfcn_v9a0.Decode(frame, cursor, context);
                                    this.Optionalearfcn_v9a0 = tempOptionalearfcn_v9a0;
                                }
                            }
                            finally {
                                cursor.PopBitLimit();
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TaguTRA {
                
                #region Simple data members
                
                private byte ellipsis2Field;
                
                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsuTRAField;
                
                private byte choice4Field;
                #endregion
                
                #region Complex data members
                
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd optionalfddField;
                
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd optionaltddField;
                
                private IeCellGlobalIdEUTRA_AndUTRA optionalcellGlobalIdUTRAField;
                
                private IeARFCN_ValueUTRA uarfcnField;
                
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.TagExtension2 optionalExtension2Field;
                #endregion
                
                #region Constructor
                
                /// <summary>
                /// Default constructor
                /// </summary>
                public TaguTRA() {
                }
                #endregion
                
                #region Properties
                
                /// <summary>
                /// Inner OTA message TaguTRA ellipsis2.
                /// </summary>
                public byte ellipsis2 {
                    get {
                        return this.ellipsis2Field;
                    }
                    internal set {
                        this.ellipsis2Field = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA BitmapOfOptionalFlagsuTRA.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsuTRA {
                    get {
                        return this.bitmapOfOptionalFlagsuTRAField;
                    }
                    internal set {
                        this.bitmapOfOptionalFlagsuTRAField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA _choice_4.
                /// </summary>
                public byte _choice_4 {
                    get {
                        return this.choice4Field;
                    }
                    internal set {
                        this.choice4Field = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA Optionalfdd.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd Optionalfdd {
                    get {
                        return this.optionalfddField;
                    }
                    internal set {
                        this.optionalfddField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA Optionaltdd.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd Optionaltdd {
                    get {
                        return this.optionaltddField;
                    }
                    internal set {
                        this.optionaltddField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA OptionalcellGlobalIdUTRA.
                /// </summary>
                public IeCellGlobalIdEUTRA_AndUTRA OptionalcellGlobalIdUTRA {
                    get {
                        return this.optionalcellGlobalIdUTRAField;
                    }
                    internal set {
                        this.optionalcellGlobalIdUTRAField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA uarfcn.
                /// </summary>
                public IeARFCN_ValueUTRA uarfcn {
                    get {
                        return this.uarfcnField;
                    }
                    internal set {
                        this.uarfcnField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaguTRA OptionalExtension2.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.TagExtension2 OptionalExtension2 {
                    get {
                        return this.optionalExtension2Field;
                    }
                    internal set {
                        this.optionalExtension2Field = value;
                    }
                }
                #endregion
                
                #region Methods
                
                /// <summary>
                /// Decode the fields of this class from the DataFrame.
                /// </summary>
                /// <param name="frame">The DataFrame to decode from.</param>
                /// <param name="cursor">The read cursor.</param>
                /// <param name="context">The decode context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.ellipsis2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsuTRA = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    tempBitmapOfOptionalFlagsuTRA.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsuTRA = tempBitmapOfOptionalFlagsuTRA;
                    this._choice_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    switch (this._choice_4) {
                        case 0:
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd tempOptionalfdd = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd();
                            tempOptionalfdd.Decode(frame, cursor, context);
                            this.Optionalfdd = tempOptionalfdd;
                            break;
                        case 1:
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd tempOptionaltdd = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd();
                            tempOptionaltdd.Decode(frame, cursor, context);
                            this.Optionaltdd = tempOptionaltdd;
                            break;
                    }
                    if (this.BitmapOfOptionalFlagsuTRA.BitFlagIsValidAndEnabled(0)) {
                        IeCellGlobalIdEUTRA_AndUTRA tempOptionalcellGlobalIdUTRA = new IeCellGlobalIdEUTRA_AndUTRA();
                        tempOptionalcellGlobalIdUTRA.Decode(frame, cursor, context);
                        this.OptionalcellGlobalIdUTRA = tempOptionalcellGlobalIdUTRA;
                    }
                    IeARFCN_ValueUTRA tempuarfcn = new IeARFCN_ValueUTRA();
                    tempuarfcn.Decode(frame, cursor, context);
                    this.uarfcn = tempuarfcn;
                    if ((this.ellipsis2 == 1)) {
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.TagExtension2 tempOptionalExtension2 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.TagExtension2();
                        tempOptionalExtension2.Decode(frame, cursor, context);
                        this.OptionalExtension2 = tempOptionalExtension2;
                    }
                }
                #endregion
                
                #region Nested Types
                
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagfdd {
                    
                    #region Simple data members
                    
                    private byte ellipsis3Field;

                    private ushort primary_CPICH_InfoField;
                    #endregion
                    
                    #region Complex data members
                    
                    private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3 optionalExtension3Field;
                    #endregion
                    
                    #region Constructor
                    
                    /// <summary>
                    /// Default constructor
                    /// </summary>
                    public Tagfdd() {
                    }
                    #endregion
                    
                    #region Properties
                    
                    /// <summary>
                    /// Inner OTA message Tagfdd ellipsis3.
                    /// </summary>
                    public byte ellipsis3 {
                        get {
                            return this.ellipsis3Field;
                        }
                        internal set {
                            this.ellipsis3Field = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message Tagfdd primary_CPICH_Info.
                    /// </summary>
                    public ushort primary_CPICH_Info {
                        get {
                            return this.primary_CPICH_InfoField;
                        }
                        internal set {
                            this.primary_CPICH_InfoField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message Tagfdd OptionalExtension3.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3 OptionalExtension3 {
                        get {
                            return this.optionalExtension3Field;
                        }
                        internal set {
                            this.optionalExtension3Field = value;
                        }
                    }
                    #endregion
                    
                    #region Methods
                    
                    /// <summary>
                    /// Decode the fields of this class from the DataFrame.
                    /// </summary>
                    /// <param name="frame">The DataFrame to decode from.</param>
                    /// <param name="cursor">The read cursor.</param>
                    /// <param name="context">The decode context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        this.ellipsis3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.primary_CPICH_Info = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));
                        if ((this.ellipsis3 == 1)) {
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3 tempOptionalExtension3 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagfdd.TagExtension3();
                            tempOptionalExtension3.Decode(frame, cursor, context);
                            this.OptionalExtension3 = tempOptionalExtension3;
                        }
                    }
                    #endregion
                    
                    #region Nested Types
                    
                    [Serializable()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagExtension3 {
                        
                        #region Complex data members
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
                        #endregion
                        
                        #region Constructor
                        
                        /// <summary>
                        /// Default constructor
                        /// </summary>
                        public TagExtension3() {
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 BitmapLength.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                            get {
                                return this.bitmapLengthField;
                            }
                            internal set {
                                this.bitmapLengthField = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 BitmapOfOptionalFlagsExtension.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                            get {
                                return this.bitmapOfOptionalFlagsExtensionField;
                            }
                            internal set {
                                this.bitmapOfOptionalFlagsExtensionField = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 UnknownExtensionAddition.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                            get {
                                return this.unknownExtensionAdditionField;
                            }
                            internal set {
                                this.unknownExtensionAdditionField = value;
                            }
                        }
                        #endregion
                        
                        #region Methods
                        
                        /// <summary>
                        /// Decode the fields of this class from the DataFrame.
                        /// </summary>
                        /// <param name="frame">The DataFrame to decode from.</param>
                        /// <param name="cursor">The read cursor.</param>
                        /// <param name="context">The decode context.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                            tempBitmapLength.Decode(frame, cursor, context);
                            this.BitmapLength = tempBitmapLength;
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                            this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                            tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                            this.UnknownExtensionAddition = tempUnknownExtensionAddition;
                        }
                        #endregion
                    }
                    #endregion
                }
                
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd {
                    
                    #region Simple data members
                    
                    private byte ellipsis3Field;

                    private byte cellParametersField;
                    #endregion
                    
                    #region Complex data members
                    
                    private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3 optionalExtension3Field;
                    #endregion
                    
                    #region Constructor
                    
                    /// <summary>
                    /// Default constructor
                    /// </summary>
                    public Tagtdd() {
                    }
                    #endregion
                    
                    #region Properties
                    
                    /// <summary>
                    /// Inner OTA message Tagtdd ellipsis3.
                    /// </summary>
                    public byte ellipsis3 {
                        get {
                            return this.ellipsis3Field;
                        }
                        internal set {
                            this.ellipsis3Field = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message Tagtdd cellParameters.
                    /// </summary>
                    public byte cellParameters {
                        get {
                            return this.cellParametersField;
                        }
                        internal set {
                            this.cellParametersField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message Tagtdd OptionalExtension3.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3 OptionalExtension3 {
                        get {
                            return this.optionalExtension3Field;
                        }
                        internal set {
                            this.optionalExtension3Field = value;
                        }
                    }
                    #endregion
                    
                    #region Methods
                    
                    /// <summary>
                    /// Decode the fields of this class from the DataFrame.
                    /// </summary>
                    /// <param name="frame">The DataFrame to decode from.</param>
                    /// <param name="cursor">The read cursor.</param>
                    /// <param name="context">The decode context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        this.ellipsis3 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        this.cellParameters = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                        if ((this.ellipsis3 == 1)) {
                            NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3 tempOptionalExtension3 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaguTRA.Tagtdd.TagExtension3();
                            tempOptionalExtension3.Decode(frame, cursor, context);
                            this.OptionalExtension3 = tempOptionalExtension3;
                        }
                    }
                    #endregion
                    
                    #region Nested Types
                    
                    [Serializable()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagExtension3 {
                        
                        #region Complex data members
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                        
                        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
                        #endregion
                        
                        #region Constructor
                        
                        /// <summary>
                        /// Default constructor
                        /// </summary>
                        public TagExtension3() {
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 BitmapLength.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                            get {
                                return this.bitmapLengthField;
                            }
                            internal set {
                                this.bitmapLengthField = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 BitmapOfOptionalFlagsExtension.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                            get {
                                return this.bitmapOfOptionalFlagsExtensionField;
                            }
                            internal set {
                                this.bitmapOfOptionalFlagsExtensionField = value;
                            }
                        }
                        
                        /// <summary>
                        /// Inner OTA message TagExtension3 UnknownExtensionAddition.
                        /// </summary>
                        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                            get {
                                return this.unknownExtensionAdditionField;
                            }
                            internal set {
                                this.unknownExtensionAdditionField = value;
                            }
                        }
                        #endregion
                        
                        #region Methods
                        
                        /// <summary>
                        /// Decode the fields of this class from the DataFrame.
                        /// </summary>
                        /// <param name="frame">The DataFrame to decode from.</param>
                        /// <param name="cursor">The read cursor.</param>
                        /// <param name="context">The decode context.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                            tempBitmapLength.Decode(frame, cursor, context);
                            this.BitmapLength = tempBitmapLength;
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                            tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                            this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                            tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                            this.UnknownExtensionAddition = tempUnknownExtensionAddition;
                        }
                        #endregion
                    }
                    #endregion
                }
                
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagExtension2 {
                    
                    #region Complex data members
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
                    #endregion
                    
                    #region Constructor
                    
                    /// <summary>
                    /// Default constructor
                    /// </summary>
                    public TagExtension2() {
                    }
                    #endregion
                    
                    #region Properties
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapLength.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                        get {
                            return this.bitmapLengthField;
                        }
                        internal set {
                            this.bitmapLengthField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapOfOptionalFlagsExtension.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                        get {
                            return this.bitmapOfOptionalFlagsExtensionField;
                        }
                        internal set {
                            this.bitmapOfOptionalFlagsExtensionField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 UnknownExtensionAddition.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                        get {
                            return this.unknownExtensionAdditionField;
                        }
                        internal set {
                            this.unknownExtensionAdditionField = value;
                        }
                    }
                    #endregion
                    
                    #region Methods
                    
                    /// <summary>
                    /// Decode the fields of this class from the DataFrame.
                    /// </summary>
                    /// <param name="frame">The DataFrame to decode from.</param>
                    /// <param name="cursor">The read cursor.</param>
                    /// <param name="context">The decode context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                        tempBitmapLength.Decode(frame, cursor, context);
                        this.BitmapLength = tempBitmapLength;
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                        this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                        tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                        this.UnknownExtensionAddition = tempUnknownExtensionAddition;
                    }
                    #endregion
                }
                #endregion
            }
            
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TaggSM {
                
                #region Simple data members
                
                private byte ellipsis2Field;

                private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsgSMField;

                private ushort bcchCarrierField;

                private byte bsicField;
                #endregion
                
                #region Complex data members
                
                private IeCellGlobalIdGERAN optionalcellGlobalIdGERANField;
                
                private NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM.TagExtension2 optionalExtension2Field;
                #endregion
                
                #region Constructor
                
                /// <summary>
                /// Default constructor
                /// </summary>
                public TaggSM() {
                }
                #endregion
                
                #region Properties
                
                /// <summary>
                /// Inner OTA message TaggSM ellipsis2.
                /// </summary>
                public byte ellipsis2 {
                    get {
                        return this.ellipsis2Field;
                    }
                    internal set {
                        this.ellipsis2Field = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaggSM BitmapOfOptionalFlagsgSM.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsgSM {
                    get {
                        return this.bitmapOfOptionalFlagsgSMField;
                    }
                    internal set {
                        this.bitmapOfOptionalFlagsgSMField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaggSM bcchCarrier.
                /// </summary>
                public ushort bcchCarrier {
                    get {
                        return this.bcchCarrierField;
                    }
                    internal set {
                        this.bcchCarrierField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaggSM bsic.
                /// </summary>
                public byte bsic {
                    get {
                        return this.bsicField;
                    }
                    internal set {
                        this.bsicField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaggSM OptionalcellGlobalIdGERAN.
                /// </summary>
                public IeCellGlobalIdGERAN OptionalcellGlobalIdGERAN {
                    get {
                        return this.optionalcellGlobalIdGERANField;
                    }
                    internal set {
                        this.optionalcellGlobalIdGERANField = value;
                    }
                }
                
                /// <summary>
                /// Inner OTA message TaggSM OptionalExtension2.
                /// </summary>
                public NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM.TagExtension2 OptionalExtension2 {
                    get {
                        return this.optionalExtension2Field;
                    }
                    internal set {
                        this.optionalExtension2Field = value;
                    }
                }
                #endregion
                
                #region Methods
                
                /// <summary>
                /// Decode the fields of this class from the DataFrame.
                /// </summary>
                /// <param name="frame">The DataFrame to decode from.</param>
                /// <param name="cursor">The read cursor.</param>
                /// <param name="context">The decode context.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.ellipsis2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsgSM = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    tempBitmapOfOptionalFlagsgSM.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsgSM = tempBitmapOfOptionalFlagsgSM;
                    this.bcchCarrier = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
                    this.bsic = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                    if (this.BitmapOfOptionalFlagsgSM.BitFlagIsValidAndEnabled(0)) {
                        IeCellGlobalIdGERAN tempOptionalcellGlobalIdGERAN = new IeCellGlobalIdGERAN();
                        tempOptionalcellGlobalIdGERAN.Decode(frame, cursor, context);
                        this.OptionalcellGlobalIdGERAN = tempOptionalcellGlobalIdGERAN;
                    }
                    if ((this.ellipsis2 == 1)) {
                        NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM.TagExtension2 tempOptionalExtension2 = new NORRIRA.Decoder.Messages.L3EpsLpp.IeNetworkTime.TagNormalScope.TaggSM.TagExtension2();
                        tempOptionalExtension2.Decode(frame, cursor, context);
                        this.OptionalExtension2 = tempOptionalExtension2;
                    }
                }
                #endregion
                
                #region Nested Types
                
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagExtension2 {
                    
                    #region Complex data members
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                    
                    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
                    #endregion
                    
                    #region Constructor
                    
                    /// <summary>
                    /// Default constructor
                    /// </summary>
                    public TagExtension2() {
                    }
                    #endregion
                    
                    #region Properties
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapLength.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                        get {
                            return this.bitmapLengthField;
                        }
                        internal set {
                            this.bitmapLengthField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 BitmapOfOptionalFlagsExtension.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                        get {
                            return this.bitmapOfOptionalFlagsExtensionField;
                        }
                        internal set {
                            this.bitmapOfOptionalFlagsExtensionField = value;
                        }
                    }
                    
                    /// <summary>
                    /// Inner OTA message TagExtension2 UnknownExtensionAddition.
                    /// </summary>
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                        get {
                            return this.unknownExtensionAdditionField;
                        }
                        internal set {
                            this.unknownExtensionAdditionField = value;
                        }
                    }
                    #endregion
                    
                    #region Methods
                    
                    /// <summary>
                    /// Decode the fields of this class from the DataFrame.
                    /// </summary>
                    /// <param name="frame">The DataFrame to decode from.</param>
                    /// <param name="cursor">The read cursor.</param>
                    /// <param name="context">The decode context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                        tempBitmapLength.Decode(frame, cursor, context);
                        this.BitmapLength = tempBitmapLength;
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                        this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                        tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                        this.UnknownExtensionAddition = tempUnknownExtensionAddition;
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope {
            
            #region Simple data members
            
            private byte choice5Field;
            #endregion
            
            #region Complex data members
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytesField;
            #endregion
            
            #region Constructor
            
            /// <summary>
            /// Default constructor
            /// </summary>
            public TagExtendedScope() {
            }
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Inner OTA message TagExtendedScope _choice_5.
            /// </summary>
            public byte _choice_5 {
                get {
                    return this.choice5Field;
                }
                internal set {
                    this.choice5Field = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagExtendedScope NumberOfExtendedBytes.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes {
                get {
                    return this.numberOfExtendedBytesField;
                }
                internal set {
                    this.numberOfExtendedBytesField = value;
                }
            }
            #endregion
            
            #region Methods
            
            /// <summary>
            /// Decode the fields of this class from the DataFrame.
            /// </summary>
            /// <param name="frame">The DataFrame to decode from.</param>
            /// <param name="cursor">The read cursor.</param>
            /// <param name="context">The decode context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._choice_5 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber tempNumberOfExtendedBytes = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                tempNumberOfExtendedBytes.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = tempNumberOfExtendedBytes;
                cursor.PushBitLimit((8 * this.NumberOfExtendedBytes.value));
                try {
                }
                finally {
                    cursor.PopBitLimit();
                }
            }
            #endregion
        }
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension {
            
            #region Complex data members
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            #endregion
            
            #region Constructor
            
            /// <summary>
            /// Default constructor
            /// </summary>
            public TagExtension() {
            }
            #endregion
            
            #region Properties
            
            /// <summary>
            /// Inner OTA message TagExtension BitmapLength.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get {
                    return this.bitmapLengthField;
                }
                internal set {
                    this.bitmapLengthField = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagExtension BitmapOfOptionalFlagsExtension.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get {
                    return this.bitmapOfOptionalFlagsExtensionField;
                }
                internal set {
                    this.bitmapOfOptionalFlagsExtensionField = value;
                }
            }
            
            /// <summary>
            /// Inner OTA message TagExtension UnknownExtensionAddition.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get {
                    return this.unknownExtensionAdditionField;
                }
                internal set {
                    this.unknownExtensionAdditionField = value;
                }
            }
            #endregion
            
            #region Methods
            
            /// <summary>
            /// Decode the fields of this class from the DataFrame.
            /// </summary>
            /// <param name="frame">The DataFrame to decode from.</param>
            /// <param name="cursor">The read cursor.</param>
            /// <param name="context">The decode context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                tempBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = tempBitmapLength;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = tempUnknownExtensionAddition;
            }
            #endregion
        }
        #endregion
    }
}
