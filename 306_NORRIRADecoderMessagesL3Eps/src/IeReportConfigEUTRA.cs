using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeReportConfigEUTRA
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagevent_
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagNormalScope
            {
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TageventA3
                {
                    private sbyte _a3_Offset;

                    public sbyte a3_Offset
                    {
                        get { return _a3_Offset; }
                        internal set { _a3_Offset = value; }
                    }

                    private byte _reportOnLeave;

                    public byte reportOnLeave
                    {
                        get { return _reportOnLeave; }
                        internal set { _reportOnLeave = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        a3_Offset = (sbyte) (DataBitConverter
                            .ToUInt32BigEndian(frame.Data, cursor, 6) - 30);
                        reportOnLeave = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    public TageventA3()
                    {

                    }
                }
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TageventA5
                {
                    private IeThresholdEUTRA _a5_Threshold1;

                    public IeThresholdEUTRA a5_Threshold1
                    {
                        get { return _a5_Threshold1; }
                        internal set { _a5_Threshold1 = value; }
                    }

                    private IeThresholdEUTRA _a5_Threshold2;

                    public IeThresholdEUTRA a5_Threshold2
                    {
                        get { return _a5_Threshold2; }
                        internal set { _a5_Threshold2 = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeThresholdEUTRA a5_Threshold1 = new IeThresholdEUTRA();
                        a5_Threshold1.Decode(frame, cursor, context);
                        this.a5_Threshold1 = a5_Threshold1;
                        IeThresholdEUTRA a5_Threshold2 = new IeThresholdEUTRA();
                        a5_Threshold2.Decode(frame, cursor, context);
                        this.a5_Threshold2 = a5_Threshold2;
                    }   
                    public TageventA5()
                    {
   
                    }
                }
                private byte __choice_4;

                public byte _choice_4
                {
                    get { return __choice_4; }
                    internal set { __choice_4 = value; }
                }

                private IeThresholdEUTRA _OptionaleventA1a1_Threshold;

                public IeThresholdEUTRA OptionaleventA1a1_Threshold
                {
                    get { return _OptionaleventA1a1_Threshold; }
                    internal set { _OptionaleventA1a1_Threshold = value; }
                }

                private IeThresholdEUTRA _OptionaleventA2a2_Threshold;

                public IeThresholdEUTRA OptionaleventA2a2_Threshold
                {
                    get { return _OptionaleventA2a2_Threshold; }
                    internal set { _OptionaleventA2a2_Threshold = value; }
                }

                private TageventA3 _OptionaleventA3;

                public TageventA3 OptionaleventA3
                {
                    get { return _OptionaleventA3; }
                    internal set { _OptionaleventA3 = value; }
                }

                private IeThresholdEUTRA _OptionaleventA4a4_Threshold;

                public IeThresholdEUTRA OptionaleventA4a4_Threshold
                {
                    get { return _OptionaleventA4a4_Threshold; }
                    internal set { _OptionaleventA4a4_Threshold = value; }
                }

                private TageventA5 _OptionaleventA5;

                public TageventA5 OptionaleventA5
                {
                    get { return _OptionaleventA5; }
                    internal set { _OptionaleventA5 = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_4 = (byte) DataBitConverter
                        .ToUInt32BigEndian(frame.Data, cursor, 3);
                    switch (this._choice_4)
                    {
                        case 0: 
                            IeThresholdEUTRA OptionaleventA1a1_Threshold = new IeThresholdEUTRA();
                            OptionaleventA1a1_Threshold.Decode(frame, cursor, context);
                            this.OptionaleventA1a1_Threshold = OptionaleventA1a1_Threshold;
                            break;
                        case 1: 
                            IeThresholdEUTRA OptionaleventA2a2_Threshold = new IeThresholdEUTRA();
                            OptionaleventA2a2_Threshold.Decode(frame, cursor, context);
                            this.OptionaleventA2a2_Threshold = OptionaleventA2a2_Threshold;
                            break;
                        case 2: 
                            TageventA3 OptionaleventA3 = new TageventA3();
                            OptionaleventA3.Decode(frame, cursor, context);
                            this.OptionaleventA3 = OptionaleventA3;
                            break;
                        case 3: 
                            IeThresholdEUTRA OptionaleventA4a4_Threshold = new IeThresholdEUTRA();
                            OptionaleventA4a4_Threshold.Decode(frame, cursor, context);
                            this.OptionaleventA4a4_Threshold = OptionaleventA4a4_Threshold;
                            break;
                        case 4: 
                            TageventA5 OptionaleventA5 = new TageventA5();
                            OptionaleventA5.Decode(frame, cursor, context);
                            this.OptionaleventA5 = OptionaleventA5;
                            break;
                    }
                }
                public TagNormalScope()
                {

                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagExtendedScope
            {
                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TageventA6_r10
                {
                    private sbyte _a6_Offset_r10;

                    public sbyte a6_Offset_r10
                    {
                        get { return _a6_Offset_r10; }
                        internal set { _a6_Offset_r10 = value; }
                    }

                    private byte _a6_ReportOnLeave_r10;

                    public byte a6_ReportOnLeave_r10
                    {
                        get { return _a6_ReportOnLeave_r10; }
                        internal set { _a6_ReportOnLeave_r10 = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        a6_Offset_r10 = (sbyte) (DataBitConverter
                            .ToUInt32BigEndian(frame.Data, cursor, 6) - 30);
                        a6_ReportOnLeave_r10 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    public TageventA6_r10()
                    {

                    }
                }
                private byte __choice_5;

                public byte _choice_5
                {
                    get { return __choice_5; }
                    internal set { __choice_5 = value; }
                }

                private IeAsn1PerSemiConstrainedWholeNumber _NumberOfExtendedBytes;

                public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                {
                    get { return _NumberOfExtendedBytes; }
                    internal set { _NumberOfExtendedBytes = value; }
                }

                private TageventA6_r10 _OptionaleventA6_r10;

                public TageventA6_r10 OptionaleventA6_r10
                {
                    get { return _OptionaleventA6_r10; }
                    internal set { _OptionaleventA6_r10 = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_5 = (byte) DataBitConverter
                        .ToUInt32BigEndian(frame.Data, cursor, 7);
                    IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                    NumberOfExtendedBytes.Decode(frame, cursor, context);
                    this.NumberOfExtendedBytes = NumberOfExtendedBytes;
                    cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
                    try
                    {
                        switch (this._choice_5)
                        {
                            case 0: 
                                TageventA6_r10 OptionaleventA6_r10 = new TageventA6_r10();
                                OptionaleventA6_r10.Decode(frame, cursor, context);
                                this.OptionaleventA6_r10 = OptionaleventA6_r10;
                                break;
                        }        
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                public TagExtendedScope()
                {

                }
            }
            private byte _choiceEllipsis;

            public byte choiceEllipsis
            {
                get { return _choiceEllipsis; }
                internal set { _choiceEllipsis = value; }
            }

            private TagNormalScope _OptionalNormalScope;

            public TagNormalScope OptionalNormalScope
            {
                get { return _OptionalNormalScope; }
                internal set { _OptionalNormalScope = value; }
            }

            private TagExtendedScope _OptionalExtendedScope;

            public TagExtendedScope OptionalExtendedScope
            {
                get { return _OptionalExtendedScope; }
                internal set { _OptionalExtendedScope = value; }
            }

            private IeHysteresis _hysteresis;

            public IeHysteresis hysteresis
            {
                get { return _hysteresis; }
                internal set { _hysteresis = value; }
            }

            private TimeToTrigger _timeToTrigger;
            public TimeToTrigger timeToTrigger
            {
                get { return _timeToTrigger; }
                internal set { _timeToTrigger = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.choiceEllipsis = (byte)DataBitConverter
                    .ToUInt32BigEndian(frame.Data, cursor, 1);   
                switch (this.choiceEllipsis)
                {
                    case 0 :
                        TagNormalScope OptionalNormalScope = new TagNormalScope();
                        OptionalNormalScope.Decode(frame, cursor, context);
                        this.OptionalNormalScope = OptionalNormalScope;
                        break;
                    case 1 :
                        TagExtendedScope OptionalExtendedScope = new TagExtendedScope();
                        OptionalExtendedScope.Decode(frame, cursor, context);
                        this.OptionalExtendedScope = OptionalExtendedScope;
                        break;
                }
                IeHysteresis hysteresis = new IeHysteresis();
                hysteresis.Decode(frame, cursor, context);
                this.hysteresis = hysteresis;
                this.timeToTrigger = (TimeToTrigger) DataBitConverter
                    .ToUInt32BigEndian(frame.Data, cursor, 4); 
            }
            public Tagevent_()
            {
  
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock49
            {
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get { return _ExtensionFieldLength0; }
                    internal set { _ExtensionFieldLength0 = value; }
                }

                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return _BitmapOfOptionalFlags; }
                    internal set { _BitmapOfOptionalFlags = value; }
                }

                private IeDummyIE _Optionalsi_RequestForHO_r9;

                public IeDummyIE Optionalsi_RequestForHO_r9
                {
                    get { return _Optionalsi_RequestForHO_r9; }
                    internal set { _Optionalsi_RequestForHO_r9 = value; }
                }

                private IeDummyIE _Optionalue_RxTxTimeDiffPeriodical_r9;

                public IeDummyIE Optionalue_RxTxTimeDiffPeriodical_r9
                {
                    get { return _Optionalue_RxTxTimeDiffPeriodical_r9; }
                    internal set { _Optionalue_RxTxTimeDiffPeriodical_r9 = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength0.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = ExtensionFieldLength0;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((UInt16) 0))
                        {
                            IeDummyIE si_RequestForHO_r9 = new IeDummyIE();
                            si_RequestForHO_r9.Decode(frame, cursor, context);
                            this.Optionalsi_RequestForHO_r9 = si_RequestForHO_r9;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((UInt16) 1))
                        {
                            IeDummyIE ue_RxTxTimeDiffPeriodical_r9 = new IeDummyIE();
                            ue_RxTxTimeDiffPeriodical_r9.Decode(frame, cursor, context);
                            this.Optionalue_RxTxTimeDiffPeriodical_r9 = ue_RxTxTimeDiffPeriodical_r9;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                public TagVersionBlock49()
                {

                }
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock50
            {
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength1;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get { return _ExtensionFieldLength1; }
                    internal set { _ExtensionFieldLength1 = value; }
                }

                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get { return _BitmapOfOptionalFlags; }
                    internal set { _BitmapOfOptionalFlags = value; }
                }

                private IeDummyIE _OptionalincludeLocationInfo_r10;

                public IeDummyIE OptionalincludeLocationInfo_r10
                {
                    get { return _OptionalincludeLocationInfo_r10; }
                    internal set { _OptionalincludeLocationInfo_r10 = value; }
                }

                private IeDummyIE _OptionalreportAddNeighMeas_r10;

                public IeDummyIE OptionalreportAddNeighMeas_r10
                {
                    get { return _OptionalreportAddNeighMeas_r10; }
                    internal set { _OptionalreportAddNeighMeas_r10 = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength1.Decode(frame, cursor, context);
                    this.ExtensionFieldLength1 = ExtensionFieldLength1;
                    cursor.PushBitLimit(8 * ExtensionFieldLength1.value);
                    try
                    {
                        IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                        this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((UInt16) 0))
                        {
                            IeDummyIE includeLocationInfo_r10 = new IeDummyIE();
                            includeLocationInfo_r10.Decode(frame, cursor, context);
                            this.OptionalincludeLocationInfo_r10 = includeLocationInfo_r10;
                        }
                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((UInt16) 1))
                        {
                            IeDummyIE reportAddNeighMeas_r10 = new IeDummyIE();
                            reportAddNeighMeas_r10.Decode(frame, cursor, context);
                            this.OptionalreportAddNeighMeas_r10 = reportAddNeighMeas_r10;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }  
                public TagVersionBlock50()
                {

                }
            }
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }

            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }

            private TagVersionBlock49 _OptionalVersionBlock49;

            public TagVersionBlock49 OptionalVersionBlock49
            {
                get { return _OptionalVersionBlock49; }
                internal set { _OptionalVersionBlock49 = value; }
            }

            private TagVersionBlock50 _OptionalVersionBlock50;

            public TagVersionBlock50 OptionalVersionBlock50
            {
                get { return _OptionalVersionBlock50; }
                internal set { _OptionalVersionBlock50 = value; }
            }

            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled((UInt16) 0))
                {
                    TagVersionBlock49 OptionalVersionBlock49 = new TagVersionBlock49();
                    OptionalVersionBlock49.Decode(frame, cursor, context);
                    this.OptionalVersionBlock49 = OptionalVersionBlock49;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled((UInt16) 1))
                {
                    TagVersionBlock50 OptionalVersionBlock50 = new TagVersionBlock50();
                    OptionalVersionBlock50.Decode(frame, cursor, context);
                    this.OptionalVersionBlock50 = OptionalVersionBlock50;
                }
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 2);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
            public TagExtension()
            {

            }
        }
        private byte _ellipsis;

        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        private byte __choice_2;

        public byte _choice_2
        {
            get { return __choice_2; }
            internal set { __choice_2 = value; }
        }

        private Tagevent_ _Optionalevent_;

        public Tagevent_ Optionalevent_
        {
            get { return _Optionalevent_; }
            internal set { _Optionalevent_ = value; }
        }

        private Nullable<byte> _Optionalpurpose;

        public Nullable<byte> Optionalpurpose
        {
            get { return _Optionalpurpose; }
            internal set { _Optionalpurpose = value; }
        }

        private byte _triggerQuantity;

        public byte triggerQuantity
        {
            get { return _triggerQuantity; }
            internal set { _triggerQuantity = value; }
        }

        private byte _reportQuantity;

        public byte reportQuantity
        {
            get { return _reportQuantity; }
            internal set { _reportQuantity = value; }
        }

        private byte _maxReportCells;

        public byte maxReportCells
        {
            get { return _maxReportCells; }
            internal set { _maxReportCells = value; }
        }

        private ReportInterval _reportInterval;

        public ReportInterval reportInterval
        {
            get { return _reportInterval; }
            internal set { _reportInterval = value; }
        }

        private byte _reportAmount;

        public byte reportAmount
        {
            get { return _reportAmount; }
            internal set { _reportAmount = value; }
        }

        private TagExtension _OptionalExtension;

        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {          
            this.ellipsis = (byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = (byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0 :
                    Tagevent_ Optionalevent_ = new Tagevent_();
                    Optionalevent_.Decode(frame, cursor, context);
                    this.Optionalevent_ = Optionalevent_;
                    break;
                case 1 :
                    Optionalpurpose = (byte) DataBitConverter
                        .ToUInt32BigEndian(frame.Data, cursor, 1);
                    break;
            }
            this.triggerQuantity = (byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 1);
            this.reportQuantity = (byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 1);
            this.maxReportCells = (byte) ((byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            this.reportInterval = (ReportInterval) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 4);
            this.reportAmount = (byte) DataBitConverter
                .ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.ellipsis == 1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }
        public IeReportConfigEUTRA()
        {

        }
    }
}
