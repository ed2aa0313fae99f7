using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
namespace NORRIRA.Decoder.Messages.L3Eps {
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReportConfigInterRAT {
        byte _ellipsis;

        /// Gets and sets the ellipsis. 
        /// This IE is optional
        /// This is the first data member of the class.
        public byte ellipsis {
            get {
            
            return this._ellipsis;
            }
            internal set {
            this._ellipsis = value;
            }
        }
        byte __choice_2;

        /// Gets the _choice_2. 
        /// 
        /// This is the next data member which is optional.
        public byte _choice_2 {
            get {
            //synthetic element to choose type
            
            return this.__choice_2;
            }
            internal set {
            this.__choice_2 = value;
            }
        }
        Tagevent_ _Optionalevent_;

        /// Gets and sets the Optionalevent_. 
        /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
        /// This is the next data member of the class.
        public Tagevent_ Optionalevent_ {
            get {
            
            return this._Optionalevent_;
            }
            internal set {
            this._Optionalevent_ = value;
            }
        }
        Nullable<byte> _Optionalpurpose;

        /// Gets and sets the Optionalpurpose. 
        /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
        /// This is the next data member of the class.
        public Nullable<byte> Optionalpurpose {
            get {
            
            return this._Optionalpurpose;
            }
            internal set {
            this._Optionalpurpose = value;
            }
        }
        byte _maxReportCells;

        /// Gets and sets the maxReportCells. 
        /// This is the next data member of the class.
        public byte maxReportCells {
            get {
            
            return this._maxReportCells;
            }
            internal set {
            this._maxReportCells = value;
            }
        }
        ReportInterval _reportInterval;

        /// Gets and sets the reportInterval. 
        /// This is the next data member of the class.
        public ReportInterval reportInterval {
            get {
            
            return this._reportInterval;
            }
            internal set {
            this._reportInterval = value;
            }
        }
        byte _reportAmount;

        /// Gets and sets the reportAmount. 
        /// This is the next data member of the class.
        public byte reportAmount {
            get {
            
            return this._reportAmount;
            }
            internal set {
            this._reportAmount = value;
            }
        }
        TagExtension _OptionalExtension;

        /// Gets and sets the OptionalExtension. 
        /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
        /// This is the next data member of the class.
        public TagExtension OptionalExtension {
            get {
            
            return this._OptionalExtension;
            }
            internal set {
            this._OptionalExtension = value;
            }
        }
        
        /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
        /// The cursor will be incremented by the number of bits decoded.
        /// The decoded results will be saved in the members of this class.
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(this._choice_2) {
            case 0:
                Tagevent_ c_Optionalevent_ = new Tagevent_();
                c_Optionalevent_.Decode(frame, cursor, context);
                Optionalevent_ = c_Optionalevent_;
                break;
            case 1:
                Optionalpurpose = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                break;
            }
            maxReportCells = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            {
                uint length = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                reportInterval = (ReportInterval)length;
            }
            reportAmount = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.ellipsis == 1) {
                TagExtension c_OptionalExtension = new TagExtension();
                c_OptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = c_OptionalExtension;
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagevent_ {
            byte _choiceEllipsis;

            /// Gets and sets the _choiceEllipsis. 
            /// 
            /// This is the first data member of the class.
            public byte choiceEllipsis {
                get {
                //synthetic element to choose type
                
                return this._choiceEllipsis;
                }
                internal set {
                this._choiceEllipsis = value;
                }
            }
            TagNormalScope _OptionalNormalScope;

            /// Gets and sets the OptionalNormalScope. 
            /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
            /// This is the next data member of the class.
            public TagNormalScope OptionalNormalScope {
                get {
                
                return this._OptionalNormalScope;
                }
                internal set {
                this._OptionalNormalScope = value;
                }
            }
            TagExtendedScope _OptionalExtendedScope;

            /// Gets and sets the OptionalExtendedScope. 
            /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
            /// This is the next data member of the class.
            public TagExtendedScope OptionalExtendedScope {
                get {
                
                return this._OptionalExtendedScope;
                }
                internal set {
                this._OptionalExtendedScope = value;
                }
            }
            IeHysteresis _hysteresis;

            /// Gets and sets the hysteresis. 
            /// This is the next data member of the class.
            public IeHysteresis hysteresis {
                get {
                
                return this._hysteresis;
                }
                internal set {
                this._hysteresis = value;
                }
            }
            TimeToTrigger _timeToTrigger;

            /// Gets and sets the timeToTrigger. 
            /// This is the next data member of the class.
            public TimeToTrigger timeToTrigger {
                get {
                
                return this._timeToTrigger;
                }
                internal set {
                this._timeToTrigger = value;
                }
            }
            
            /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
            /// The cursor will be incremented by the number of bits decoded.
            /// The decoded results will be saved in the members of this class.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.choiceEllipsis == 0) {
                    TagNormalScope c_OptionalNormalScope = new TagNormalScope();
                    c_OptionalNormalScope.Decode(frame, cursor, context);
                    OptionalNormalScope = c_OptionalNormalScope;
                }
                else {
                    TagExtendedScope c_OptionalExtendedScope = new TagExtendedScope();
                    c_OptionalExtendedScope.Decode(frame, cursor, context);
                    OptionalExtendedScope = c_OptionalExtendedScope;
                }
                IeHysteresis c_hysteresis = new IeHysteresis();
                c_hysteresis.Decode(frame, cursor, context);
                hysteresis = c_hysteresis;
                {
                    uint length = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    timeToTrigger = (TimeToTrigger)length;
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNormalScope {
                byte __choice_4;

                /// Gets the __choice_4. 
                /// 
                /// This is the first data member.
                public byte _choice_4 {
                    get {
                    //synthetic element to choose type
                    
                    return this.__choice_4;
                    }
                    internal set {
                    this.__choice_4 = value;
                    }
                }
                TageventB1 _OptionaleventB1;

                /// Gets and sets the OptionaleventB1. 
                /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                /// This is the next data member of the class.
                public TageventB1 OptionaleventB1 {
                    get {
                    
                    return this._OptionaleventB1;
                    }
                    internal set {
                    this._OptionaleventB1 = value;
                    }
                }
                TageventB2 _OptionaleventB2;

                /// Gets and sets the OptionaleventB2. 
                /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                /// This is the next data member of the class.
                public TageventB2 OptionaleventB2 {
                    get {
                    
                    return this._OptionaleventB2;
                    }
                    internal set {
                    this._OptionaleventB2 = value;
                    }
                }
                
                /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                /// The cursor will be incremented by the number of bits decoded.
                /// The decoded results will be saved in the members of this class.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch(this._choice_4) {
                    case 0:
                        TageventB1 c_OptionaleventB1 = new TageventB1();
                        c_OptionaleventB1.Decode(frame, cursor, context);
                        OptionaleventB1 = c_OptionaleventB1;
                        break;
                    case 1:
                        TageventB2 c_OptionaleventB2 = new TageventB2();
                        c_OptionaleventB2.Decode(frame, cursor, context);
                        OptionaleventB2 = c_OptionaleventB2;
                        break;
                    }
                }
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TageventB1 {
                    byte __choice_6;

                    /// Gets the __choice_6. 
                    /// 
                    /// This is the first data member.
                    public byte _choice_6 {
                        get {
                        //synthetic element to choose type
                        
                        return this.__choice_6;
                        }
                        internal set {
                        this.__choice_6 = value;
                        }
                    }
                    IeThresholdUTRA _Optionalb1_ThresholdUTRA;

                    /// Gets and sets the Optionalb1_ThresholdUTRA. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdUTRA Optionalb1_ThresholdUTRA {
                        get {
                        
                        return this._Optionalb1_ThresholdUTRA;
                        }
                        internal set {
                        this._Optionalb1_ThresholdUTRA = value;
                        }
                    }
                    IeThresholdGERAN _Optionalb1_ThresholdGERAN;

                    /// Gets and sets the Optionalb1_ThresholdGERAN. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdGERAN Optionalb1_ThresholdGERAN {
                        get {
                        
                        return this._Optionalb1_ThresholdGERAN;
                        }
                        internal set {
                        this._Optionalb1_ThresholdGERAN = value;
                        }
                    }
                    IeThresholdCDMA2000 _Optionalb1_ThresholdCDMA2000;

                    /// Gets and sets the Optionalb1_ThresholdCDMA2000. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdCDMA2000 Optionalb1_ThresholdCDMA2000 {
                        get {
                        
                        return this._Optionalb1_ThresholdCDMA2000;
                        }
                        internal set {
                        this._Optionalb1_ThresholdCDMA2000 = value;
                        }
                    }
                    
                    /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                    /// The cursor will be incremented by the number of bits decoded.
                    /// The decoded results will be saved in the members of this class.
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        switch(this._choice_6) {
                        case 0:
                            IeThresholdUTRA c_Optionalb1_ThresholdUTRA = new IeThresholdUTRA();
                            c_Optionalb1_ThresholdUTRA.Decode(frame, cursor, context);
                            Optionalb1_ThresholdUTRA = c_Optionalb1_ThresholdUTRA;
                            break;
                        case 1:
                            IeThresholdGERAN c_Optionalb1_ThresholdGERAN = new IeThresholdGERAN();
                            c_Optionalb1_ThresholdGERAN.Decode(frame, cursor, context);
                            Optionalb1_ThresholdGERAN = c_Optionalb1_ThresholdGERAN;
                            break;
                        case 2:
                            IeThresholdCDMA2000 c_Optionalb1_ThresholdCDMA2000 = new IeThresholdCDMA2000();
                            c_Optionalb1_ThresholdCDMA2000.Decode(frame, cursor, context);
                            Optionalb1_ThresholdCDMA2000 = c_Optionalb1_ThresholdCDMA2000;
                            break;
                        }
                    }
                }
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TageventB2 {
                    IeThresholdEUTRA _b2_Threshold1;

                    /// Gets and sets the b2_Threshold1. 
                    /// This is the first data member of the class.
                    public IeThresholdEUTRA b2_Threshold1 {
                        get {
                        
                        return this._b2_Threshold1;
                        }
                        internal set {
                        this._b2_Threshold1 = value;
                        }
                    }
                    byte __choice_8;

                    /// Gets the __choice_8. 
                    /// 
                    /// This is the next data member.
                    public byte _choice_8 {
                        get {
                        //synthetic element to choose type
                        
                        return this.__choice_8;
                        }
                        internal set {
                        this.__choice_8 = value;
                        }
                    }
                    IeThresholdUTRA _Optionalb2_Threshold2UTRA;

                    /// Gets and sets the Optionalb2_Threshold2UTRA. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdUTRA Optionalb2_Threshold2UTRA {
                        get {
                        
                        return this._Optionalb2_Threshold2UTRA;
                        }
                        internal set {
                        this._Optionalb2_Threshold2UTRA = value;
                        }
                    }
                    IeThresholdGERAN _Optionalb2_Threshold2GERAN;

                    /// Gets and sets the Optionalb2_Threshold2GERAN. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdGERAN Optionalb2_Threshold2GERAN {
                        get {
                        
                        return this._Optionalb2_Threshold2GERAN;
                        }
                        internal set {
                        this._Optionalb2_Threshold2GERAN = value;
                        }
                    }
                    IeThresholdCDMA2000 _Optionalb2_Threshold2CDMA2000;

                    /// Gets and sets the Optionalb2_Threshold2CDMA2000. 
                    /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                    /// This is the next data member of the class.
                    public IeThresholdCDMA2000 Optionalb2_Threshold2CDMA2000 {
                        get {
                        
                        return this._Optionalb2_Threshold2CDMA2000;
                        }
                        internal set {
                        this._Optionalb2_Threshold2CDMA2000 = value;
                        }
                    }
                    
                    /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                    /// The cursor will be incremented by the number of bits decoded.
                    /// The decoded results will be saved in the members of this class.
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        IeThresholdEUTRA c_b2_Threshold1 = new IeThresholdEUTRA();
                        c_b2_Threshold1.Decode(frame, cursor, context);
                        b2_Threshold1 = c_b2_Threshold1;
                        _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        switch(this._choice_8) {
                        case 0:
                            IeThresholdUTRA c_Optionalb2_Threshold2UTRA = new IeThresholdUTRA();
                            c_Optionalb2_Threshold2UTRA.Decode(frame, cursor, context);
                            Optionalb2_Threshold2UTRA = c_Optionalb2_Threshold2UTRA;
                            break;
                        case 1:
                            IeThresholdGERAN c_Optionalb2_Threshold2GERAN = new IeThresholdGERAN();
                            c_Optionalb2_Threshold2GERAN.Decode(frame, cursor, context);
                            Optionalb2_Threshold2GERAN = c_Optionalb2_Threshold2GERAN;
                            break;
                        case 2:
                            IeThresholdCDMA2000 c_Optionalb2_Threshold2CDMA2000 = new IeThresholdCDMA2000();
                            c_Optionalb2_Threshold2CDMA2000.Decode(frame, cursor, context);
                            Optionalb2_Threshold2CDMA2000 = c_Optionalb2_Threshold2CDMA2000;
                            break;
                        }
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtendedScope {
                byte __choice_9;

                /// Gets the __choice_9. 
                /// 
                /// This is the first data member.
                public byte _choice_9 {
                    get {
                    //synthetic element to choose type
                    
                    return this.__choice_9;
                    }
                    internal set {
                    this.__choice_9 = value;
                    }
                }
                IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;

                /// Gets and sets the NumberOfExtendedBytes. 
                /// This is the next data member of the class.
                public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes {
                    get {
                    
                    return this._NumberOfExtendedBytes;
                    }
                    internal set {
                    this._NumberOfExtendedBytes = value;
                    }
                }
                
                /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                /// The cursor will be incremented by the number of bits decoded.
                /// The decoded results will be saved in the members of this class.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    _choice_9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    IeAsn1PerSemiConstrainedWholeNumber c_NumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                    c_NumberOfExtendedBytes.Decode(frame, cursor, context);
                    NumberOfExtendedBytes = c_NumberOfExtendedBytes;
                    int bitLimit = (int)(8 * this.NumberOfExtendedBytes.value);
                    cursor.PushBitLimit(bitLimit);
                    try { 
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension {
            IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;

            /// Gets and sets the BitmapLength. 
            /// This is the first data member of the class.
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get {
                
                return this._BitmapLength;
                }
                internal set {
                this._BitmapLength = value;
                }
            }
            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;

            /// Gets and sets the BitmapOfOptionalFlagsExtension. 
            /// This is the next data member of the class.
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get {
                
                return this._BitmapOfOptionalFlagsExtension;
                }
                internal set {
                this._BitmapOfOptionalFlagsExtension = value;
                }
            }
            TagVersionBlock51 _OptionalVersionBlock51;

            /// Gets and sets the OptionalVersionBlock51. 
            /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
            /// This is the next data member of the class.
            public TagVersionBlock51 OptionalVersionBlock51 {
                get {
                
                return this._OptionalVersionBlock51;
                }
                internal set {
                this._OptionalVersionBlock51 = value;
                }
            }
            TagVersionBlock52 _OptionalVersionBlock52;

            /// Gets and sets the OptionalVersionBlock52. 
            /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
            /// This is the next data member of the class.
            public TagVersionBlock52 OptionalVersionBlock52 {
                get {
                
                return this._OptionalVersionBlock52;
                }
                internal set {
                this._OptionalVersionBlock52 = value;
                }
            }
            TagVersionBlock53 _OptionalVersionBlock53;

            /// Gets and sets the OptionalVersionBlock53. 
            /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
            /// This is the next data member of the class.
            public TagVersionBlock53 OptionalVersionBlock53 {
                get {
                
                return this._OptionalVersionBlock53;
                }
                internal set {
                this._OptionalVersionBlock53 = value;
                }
            }
            IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

            /// Gets and sets the UnknownExtensionAddition. 
            /// This is the next data member of the class.
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get {
                
                return this._UnknownExtensionAddition;
                }
                internal set {
                this._UnknownExtensionAddition = value;
                }
            }
            
            /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
            /// The cursor will be incremented by the number of bits decoded.
            /// The decoded results will be saved in the members of this class.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1NormallySmallNonNegativeWholeNumber c_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                c_BitmapLength.Decode(frame, cursor, context);
                BitmapLength = c_BitmapLength;
                IeAsn1OptionalBitmap c_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                c_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (int)(BitmapLength.Value + 1));
                BitmapOfOptionalFlagsExtension = c_BitmapOfOptionalFlagsExtension;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
                    TagVersionBlock51 c_OptionalVersionBlock51 = new TagVersionBlock51();
                    c_OptionalVersionBlock51.Decode(frame, cursor, context);
                    OptionalVersionBlock51 = c_OptionalVersionBlock51;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)) {
                    TagVersionBlock52 c_OptionalVersionBlock52 = new TagVersionBlock52();
                    c_OptionalVersionBlock52.Decode(frame, cursor, context);
                    OptionalVersionBlock52 = c_OptionalVersionBlock52;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2)) {
                    TagVersionBlock53 c_OptionalVersionBlock53 = new TagVersionBlock53();
                    c_OptionalVersionBlock53.Decode(frame, cursor, context);
                    OptionalVersionBlock53 = c_OptionalVersionBlock53;
                }
                IeAsn1PerUnknownExtensionAddition c_UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                c_UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 3);
                UnknownExtensionAddition = c_UnknownExtensionAddition;
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock51 {
                IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;

                /// Gets and sets the ExtensionFieldLength0. 
                /// This is the first data member of the class.
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
                    get {
                    
                    return this._ExtensionFieldLength0;
                    }
                    internal set {
                    this._ExtensionFieldLength0 = value;
                    }
                }
                IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                /// Gets and sets the BitmapOfOptionalFlags. 
                /// This is the next data member of the class.
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                    get {
                    
                    return this._BitmapOfOptionalFlags;
                    }
                    internal set {
                    this._BitmapOfOptionalFlags = value;
                    }
                }
                IeDummyIE _Optionalsi_RequestForHO_r9;

                /// Gets and sets the Optionalsi_RequestForHO_r9. 
                /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                /// This is the next data member of the class.
                public IeDummyIE Optionalsi_RequestForHO_r9 {
                    get {
                    
                    return this._Optionalsi_RequestForHO_r9;
                    }
                    internal set {
                    this._Optionalsi_RequestForHO_r9 = value;
                    }
                }
                
                /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                /// The cursor will be incremented by the number of bits decoded.
                /// The decoded results will be saved in the members of this class.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber c_ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    c_ExtensionFieldLength0.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = c_ExtensionFieldLength0;
                    int bitLimit = (int)(8 * this.ExtensionFieldLength0.value);
                    cursor.PushBitLimit(bitLimit);
                    try {
                        IeAsn1OptionalBitmap c_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        c_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = c_BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            IeDummyIE c_Optionalsi_RequestForHO_r9 = new IeDummyIE();
                            c_Optionalsi_RequestForHO_r9.Decode(frame, cursor, context);
                            Optionalsi_RequestForHO_r9 = c_Optionalsi_RequestForHO_r9;
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock52 {
                IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength1;

                /// Gets and sets the ExtensionFieldLength1. 
                /// This is the first data member of the class.
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 {
                    get {
                    
                    return this._ExtensionFieldLength1;
                    }
                    internal set {
                    this._ExtensionFieldLength1 = value;
                    }
                }
                IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                /// Gets and sets the BitmapOfOptionalFlags. 
                /// This is the next data member of the class.
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                    get {
                    
                    return this._BitmapOfOptionalFlags;
                    }
                    internal set {
                    this._BitmapOfOptionalFlags = value;
                    }
                }
                IeDummyIE _OptionalreportQuantityUTRA_FDD_r10;

                /// Gets and sets the OptionalreportQuantityUTRA_FDD_r10. 
                /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                /// This is the next data member of the class.
                public IeDummyIE OptionalreportQuantityUTRA_FDD_r10 {
                    get {
                    
                    return this._OptionalreportQuantityUTRA_FDD_r10;
                    }
                    internal set {
                    this._OptionalreportQuantityUTRA_FDD_r10 = value;
                    }
                }
                
                /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                /// The cursor will be incremented by the number of bits decoded.
                /// The decoded results will be saved in the members of this class.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber c_ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    c_ExtensionFieldLength1.Decode(frame, cursor, context);
                    ExtensionFieldLength1 = c_ExtensionFieldLength1;
                    int bitLimit = (int)(8 * this.ExtensionFieldLength1.value);
                    cursor.PushBitLimit(bitLimit);
                    try {
                        IeAsn1OptionalBitmap c_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        c_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = c_BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            IeDummyIE c_OptionalreportQuantityUTRA_FDD_r10 = new IeDummyIE();
                            c_OptionalreportQuantityUTRA_FDD_r10.Decode(frame, cursor, context);
                            OptionalreportQuantityUTRA_FDD_r10 = c_OptionalreportQuantityUTRA_FDD_r10;
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock53 {
                IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength2;

                /// Gets and sets the ExtensionFieldLength2. 
                /// This is the first data member of the class.
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 {
                    get {
                    
                    return this._ExtensionFieldLength2;
                    }
                    internal set {
                    this._ExtensionFieldLength2 = value;
                    }
                }
                IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                /// Gets and sets the BitmapOfOptionalFlags. 
                /// This is the next data member of the class.
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                    get {
                    
                    return this._BitmapOfOptionalFlags;
                    }
                    internal set {
                    this._BitmapOfOptionalFlags = value;
                    }
                }
                Nullable<byte> _OptionalincludeLocationInfo_r11;

                /// Gets and sets the OptionalincludeLocationInfo_r11. 
                /// This IE is condionally optional based on some other factor. Make sure it is assigned before using it.
                /// This is the next data member of the class.
                public Nullable<byte> OptionalincludeLocationInfo_r11 {
                    get {
                    
                    return this._OptionalincludeLocationInfo_r11;
                    }
                    internal set {
                    this._OptionalincludeLocationInfo_r11 = value;
                    }
                }
                
                /// Decodes a message from the input "frame" at the bit offset indicated by "cursor". 
                /// The cursor will be incremented by the number of bits decoded.
                /// The decoded results will be saved in the members of this class.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber c_ExtensionFieldLength2 = new IeAsn1PerSemiConstrainedWholeNumber();
                    c_ExtensionFieldLength2.Decode(frame, cursor, context);
                    ExtensionFieldLength2 = c_ExtensionFieldLength2;
                    int bitLimit = (int)(8 * this.ExtensionFieldLength2.value);
                    cursor.PushBitLimit(bitLimit);
                    try {
                        IeAsn1OptionalBitmap c_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        c_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = c_BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            OptionalincludeLocationInfo_r11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
