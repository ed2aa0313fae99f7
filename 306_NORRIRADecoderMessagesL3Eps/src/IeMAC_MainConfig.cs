using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_MainConfig
    {
        private byte ellipsisField;
        public byte ellipsis {
                get { return this.ellipsisField; }
            internal set { this.ellipsisField = value; }
        }

        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                get { return this.bitmapOfOptionalFlags; }
            internal set { this.bitmapOfOptionalFlags = value; }
        }

        private Tagul_SCH_Config optionalul_SCH_Config;
        public Tagul_SCH_Config Optionalul_SCH_Config {
                get { return this.optionalul_SCH_Config; }
            internal set { this.optionalul_SCH_Config = value; }
        }

        private IeDRX_Config optionaldrx_Config;
        public IeDRX_Config Optionaldrx_Config {
                get { return this.optionaldrx_Config; }
            internal set { this.optionaldrx_Config = value; }
        }

        private TimeAlignmentTimer timeAlignmentTimerDedicatedField;
        public TimeAlignmentTimer timeAlignmentTimerDedicated {
                get { return this.timeAlignmentTimerDedicatedField; }
            internal set { this.timeAlignmentTimerDedicatedField = value; }
        }

        private Tagphr_Config optionalphr_Config;
        public Tagphr_Config Optionalphr_Config {
                get { return this.optionalphr_Config; }
            internal set { this.optionalphr_Config = value; }
        }

        private TagExtension optionalExtension;
        public TagExtension OptionalExtension {
                get { return this.optionalExtension; }
            internal set { this.optionalExtension = value; }
        }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // Decode field: [elli]
            ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Decode field: [bitm]
            IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
            temp.Decode(frame, cursor, context, 3);
            bitmapOfOptionalFlags = temp;
            // Decode field: [opti]
            if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                optionalul_SCH_Config = new Tagul_SCH_Config();
                optionalul_SCH_Config.Decode(frame, cursor, context);
            }
            // Decode field: [opti]
            if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                optionaldrx_Config = new IeDRX_Config();
                optionaldrx_Config.Decode(frame, cursor, context);
            }
            // Decode field: [time]
            int temp2 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            timeAlignmentTimerDedicated = (TimeAlignmentTimer) temp2;
            // Decode field: [opti]
            if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                optionalphr_Config = new Tagphr_Config();
                optionalphr_Config.Decode(frame, cursor, context);
            }
            if (ellipsis == 1) {
                optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagul_SCH_Config
        {
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsul_SCH_Config;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsul_SCH_Config {
                    get { return this.bitmapOfOptionalFlagsul_SCH_Config; }
                internal set { this.bitmapOfOptionalFlagsul_SCH_Config = value; }
            }
    
            private TagmaxHARQ_Tx optionalmaxHARQ_Tx;
            public TagmaxHARQ_Tx OptionalmaxHARQ_Tx {
                    get { return this.optionalmaxHARQ_Tx; }
                internal set { this.optionalmaxHARQ_Tx = value; }
            }
    
            private TagperiodicEVTADOR_Timer optionalperiodicEVTADOR_Timer;
            public TagperiodicEVTADOR_Timer OptionalperiodicEVTADOR_Timer {
                    get { return this.optionalperiodicEVTADOR_Timer; }
                internal set { this.optionalperiodicEVTADOR_Timer = value; }
            }
    
            private byte retxEVTADOR_TimerField;
            public byte retxEVTADOR_Timer {
                    get { return this.retxEVTADOR_TimerField; }
                internal set { this.retxEVTADOR_TimerField = value; }
            }
    
            private byte ttiBundlingField;
            public byte ttiBundling {
                    get { return this.ttiBundlingField; }
                internal set { this.ttiBundlingField = value; }
            }
    
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Decode field: [bitm]
                IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                temp.Decode(frame, cursor, context, 2);
                bitmapOfOptionalFlagsul_SCH_Config = temp;
                // Decode field: [opti]
                if (bitmapOfOptionalFlagsul_SCH_Config.BitFlagIsValidAndEnabled(0)) {
                    optionalmaxHARQ_Tx = new TagmaxHARQ_Tx();
                    optionalmaxHARQ_Tx.Decode(frame, cursor, context);
                }
                // Decode field: [opti]
                if (bitmapOfOptionalFlagsul_SCH_Config.BitFlagIsValidAndEnabled(1)) {
                    optionalperiodicEVTADOR_Timer = new TagperiodicEVTADOR_Timer();
                    optionalperiodicEVTADOR_Timer.Decode(frame, cursor, context);
                }
                // Decode field: [retx]
                retxEVTADOR_Timer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // Decode field: [ttiB]
                ttiBundling = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagmaxHARQ_Tx
            {
                // The values of maxHARQ-Tx ENUMERATED {n1, n2, n3, n4, n5, n6, n7, n8, n10, n12, n16, n20, n24, n28, spare2,
                // spare1} (3GPP TS 36.331), as 311's composer switches on them.
                public const byte n1 = 0, n2 = 1, n3 = 2, n4 = 3, n5 = 4, n6 = 5, n7 = 6, n8 = 7, n10 = 8, n12 = 9, n16 = 10,
                    n20 = 11, n24 = 12, n28 = 13;

                private byte maxHARQ_TxField;
                public byte maxHARQ_Tx {
                        get { return this.maxHARQ_TxField; }
                    internal set { this.maxHARQ_TxField = value; }
                }
        
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [maxH]
                    maxHARQ_Tx = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagperiodicEVTADOR_Timer
            {
                private byte periodicEVTADOR_TimerField;
                public byte periodicEVTADOR_Timer {
                        get { return this.periodicEVTADOR_TimerField; }
                    internal set { this.periodicEVTADOR_TimerField = value; }
                }
        
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [peri]
                    periodicEVTADOR_Timer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagphr_Config
        {
            private byte choice_2Field;
            public byte _choice_2 {
                    get { return this.choice_2Field; }
                internal set { this.choice_2Field = value; }
            }
    
            private Tagrelease optionalrelease;
            public Tagrelease Optionalrelease {
                    get { return this.optionalrelease; }
                internal set { this.optionalrelease = value; }
            }
    
            private Tagsetup optionalsetup;
            public Tagsetup Optionalsetup {
                    get { return this.optionalsetup; }
                internal set { this.optionalsetup = value; }
            }
    
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Decode field: [_cho]
                _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2) {
                    case 0:
                        // Decode field: [opti]
                        optionalrelease = new Tagrelease();
                        optionalrelease.Decode(frame, cursor, context);
                        break;

                    case 1:
                        // Decode field: [opti]
                        optionalsetup = new Tagsetup();
                        optionalsetup.Decode(frame, cursor, context);
                        break;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagrelease
            {
        
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagsetup
            {
                private byte periodicPHR_TimerField;
                public byte periodicPHR_Timer {
                        get { return this.periodicPHR_TimerField; }
                    internal set { this.periodicPHR_TimerField = value; }
                }
        
                private byte prohibitPHR_TimerField;
                public byte prohibitPHR_Timer {
                        get { return this.prohibitPHR_TimerField; }
                    internal set { this.prohibitPHR_TimerField = value; }
                }
        
                private byte dl_PathlossChangeField;
                public byte dl_PathlossChange {
                        get { return this.dl_PathlossChangeField; }
                    internal set { this.dl_PathlossChangeField = value; }
                }
        
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [peri]
                    periodicPHR_Timer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    // Decode field: [proh]
                    prohibitPHR_Timer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    // Decode field: [dl_P]
                    dl_PathlossChange = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                    get { return this.bitmapLength; }
                internal set { this.bitmapLength = value; }
            }
    
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                    get { return this.bitmapOfOptionalFlagsExtension; }
                internal set { this.bitmapOfOptionalFlagsExtension = value; }
            }
    
            private TagVersionBlock18 optionalVersionBlock18;
            public TagVersionBlock18 OptionalVersionBlock18 {
                    get { return this.optionalVersionBlock18; }
                internal set { this.optionalVersionBlock18 = value; }
            }
    
            private TagVersionBlock19 optionalVersionBlock19;
            public TagVersionBlock19 OptionalVersionBlock19 {
                    get { return this.optionalVersionBlock19; }
                internal set { this.optionalVersionBlock19 = value; }
            }
    
            private TagVersionBlock20 optionalVersionBlock20;
            public TagVersionBlock20 OptionalVersionBlock20 {
                    get { return this.optionalVersionBlock20; }
                internal set { this.optionalVersionBlock20 = value; }
            }
    
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                    get { return this.unknownExtensionAddition; }
                internal set { this.unknownExtensionAddition = value; }
            }
    
            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                // Decode field: [bitm]
                IeAsn1NormallySmallNonNegativeWholeNumber temp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                temp.Decode(frame, cursor, context);
                bitmapLength = temp;
                // Decode field: [bitm]
                IeAsn1OptionalBitmap temp2 = new IeAsn1OptionalBitmap();
                temp2.Decode(frame, cursor, context, (bitmapLength.Value + 1));
                bitmapOfOptionalFlagsExtension = temp2;
                // Decode field: [opti]
                if (bitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
                    optionalVersionBlock18 = new TagVersionBlock18();
                    optionalVersionBlock18.Decode(frame, cursor, context);
                }
                // Decode field: [opti]
                if (bitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1)) {
                    optionalVersionBlock19 = new TagVersionBlock19();
                    optionalVersionBlock19.Decode(frame, cursor, context);
                }
                // Decode field: [opti]
                if (bitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2)) {
                    optionalVersionBlock20 = new TagVersionBlock20();
                    optionalVersionBlock20.Decode(frame, cursor, context);
                }
                // Decode field: [unkn]
                IeAsn1PerUnknownExtensionAddition temp3 = new IeAsn1PerUnknownExtensionAddition();
                temp3.Decode(frame, cursor, context, bitmapOfOptionalFlagsExtension, 3);
                unknownExtensionAddition = temp3;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock18
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
                        get { return this.extensionFieldLength0; }
                    internal set { this.extensionFieldLength0 = value; }
                }

                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                        get { return this.bitmapOfOptionalFlags; }
                    internal set { this.bitmapOfOptionalFlags = value; }
                }
    
                private byte? optionalsr_ProhibitTimer_r9;
                public byte? Optionalsr_ProhibitTimer_r9 {
                        get { return this.optionalsr_ProhibitTimer_r9; }
                    internal set { this.optionalsr_ProhibitTimer_r9 = value; }
                }
    
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [exte]
                    IeAsn1PerSemiConstrainedWholeNumber temp = new IeAsn1PerSemiConstrainedWholeNumber();
                    temp.Decode(frame, cursor, context);
                    extensionFieldLength0 = temp;
                    cursor.PushBitLimit(8*extensionFieldLength0.value);
                    try {
                        // Decode field: [bitm]
                        IeAsn1OptionalBitmap temp2 = new IeAsn1OptionalBitmap();
                        temp2.Decode(frame, cursor, context, 1);
                        bitmapOfOptionalFlags = temp2;
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            optionalsr_ProhibitTimer_r9 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock19
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1 {
                        get { return this.extensionFieldLength1; }
                    internal set { this.extensionFieldLength1 = value; }
                }

                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                        get { return this.bitmapOfOptionalFlags; }
                    internal set { this.bitmapOfOptionalFlags = value; }
                }
    
                private Tagmac_MainConfig_v1020 optionalmac_MainConfig_v1020;
                public Tagmac_MainConfig_v1020 Optionalmac_MainConfig_v1020 {
                        get { return this.optionalmac_MainConfig_v1020; }
                    internal set { this.optionalmac_MainConfig_v1020 = value; }
                }
    
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [exte]
                    IeAsn1PerSemiConstrainedWholeNumber temp = new IeAsn1PerSemiConstrainedWholeNumber();
                    temp.Decode(frame, cursor, context);
                    extensionFieldLength1 = temp;
                    cursor.PushBitLimit(8*extensionFieldLength1.value);
                    try {
                        // Decode field: [bitm]
                        IeAsn1OptionalBitmap temp2 = new IeAsn1OptionalBitmap();
                        temp2.Decode(frame, cursor, context, 1);
                        bitmapOfOptionalFlags = temp2;
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            optionalmac_MainConfig_v1020 = new Tagmac_MainConfig_v1020();
                            optionalmac_MainConfig_v1020.Decode(frame, cursor, context);
                        }
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagmac_MainConfig_v1020
                {
                    private IeAsn1OptionalBitmap bitmapOfOptionalFlagsmac_MainConfig_v1020;
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmac_MainConfig_v1020 {
                            get { return this.bitmapOfOptionalFlagsmac_MainConfig_v1020; }
                        internal set { this.bitmapOfOptionalFlagsmac_MainConfig_v1020 = value; }
                    }
            
                    private TagsCellDeactivationTimer_r10 optionalsCellDeactivationTimer_r10;
                    public TagsCellDeactivationTimer_r10 OptionalsCellDeactivationTimer_r10 {
                            get { return this.optionalsCellDeactivationTimer_r10; }
                        internal set { this.optionalsCellDeactivationTimer_r10 = value; }
                    }
            
                    private IeDummyIE optionalextendedEVTADOR_Sizes_r10;
                    public IeDummyIE OptionalextendedEVTADOR_Sizes_r10 {
                            get { return this.optionalextendedEVTADOR_Sizes_r10; }
                        internal set { this.optionalextendedEVTADOR_Sizes_r10 = value; }
                    }
            
                    private IeDummyIE optionalextendedPHR_r10;
                    public IeDummyIE OptionalextendedPHR_r10 {
                            get { return this.optionalextendedPHR_r10; }
                        internal set { this.optionalextendedPHR_r10 = value; }
                    }
            
                    public void Decode(
                        NORRIRA.DataModel.DataFrame frame,
                        Cursor cursor,
                        DecoderContext context)
                    {
                        // Decode field: [bitm]
                        IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                        temp.Decode(frame, cursor, context, 3);
                        bitmapOfOptionalFlagsmac_MainConfig_v1020 = temp;
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlagsmac_MainConfig_v1020.BitFlagIsValidAndEnabled(0)) {
                            optionalsCellDeactivationTimer_r10 = new TagsCellDeactivationTimer_r10();
                            optionalsCellDeactivationTimer_r10.Decode(frame, cursor, context);
                        }
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlagsmac_MainConfig_v1020.BitFlagIsValidAndEnabled(1)) {
                            optionalextendedEVTADOR_Sizes_r10 = new IeDummyIE();
                            optionalextendedEVTADOR_Sizes_r10.Decode(frame, cursor, context);
                        }
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlagsmac_MainConfig_v1020.BitFlagIsValidAndEnabled(2)) {
                            optionalextendedPHR_r10 = new IeDummyIE();
                            optionalextendedPHR_r10.Decode(frame, cursor, context);
                        }
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagsCellDeactivationTimer_r10
                    {
                        private byte sCellDeactivationTimer_r10Field;
                        public byte sCellDeactivationTimer_r10 {
                                get { return this.sCellDeactivationTimer_r10Field; }
                            internal set { this.sCellDeactivationTimer_r10Field = value; }
                        }
                
                        public void Decode(
                            NORRIRA.DataModel.DataFrame frame,
                            Cursor cursor,
                            DecoderContext context)
                        {
                            // Decode field: [sCel]
                            sCellDeactivationTimer_r10 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        }
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock20
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength2;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2 {
                        get { return this.extensionFieldLength2; }
                    internal set { this.extensionFieldLength2 = value; }
                }

                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
                        get { return this.bitmapOfOptionalFlags; }
                    internal set { this.bitmapOfOptionalFlags = value; }
                }
    
                private IeSTAG_ToReleaseList_r11 optionalstag_ToReleaseList_r11;
                public IeSTAG_ToReleaseList_r11 Optionalstag_ToReleaseList_r11 {
                        get { return this.optionalstag_ToReleaseList_r11; }
                    internal set { this.optionalstag_ToReleaseList_r11 = value; }
                }
    
                private IeSTAG_ToAddModList_r11 optionalstag_ToAddModList_r11;
                public IeSTAG_ToAddModList_r11 Optionalstag_ToAddModList_r11 {
                        get { return this.optionalstag_ToAddModList_r11; }
                    internal set { this.optionalstag_ToAddModList_r11 = value; }
                }
    
                private IeDRX_Config_v1130 optionaldrx_Config_v1130;
                public IeDRX_Config_v1130 Optionaldrx_Config_v1130 {
                        get { return this.optionaldrx_Config_v1130; }
                    internal set { this.optionaldrx_Config_v1130 = value; }
                }
    
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    // Decode field: [exte]
                    IeAsn1PerSemiConstrainedWholeNumber temp = new IeAsn1PerSemiConstrainedWholeNumber();
                    temp.Decode(frame, cursor, context);
                    extensionFieldLength2 = temp;
                    cursor.PushBitLimit(8*extensionFieldLength2.value);
                    try {
                        // Decode field: [bitm]
                        IeAsn1OptionalBitmap temp2 = new IeAsn1OptionalBitmap();
                        temp2.Decode(frame, cursor, context, 3);
                        bitmapOfOptionalFlags = temp2;
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                            optionalstag_ToReleaseList_r11 = new IeSTAG_ToReleaseList_r11();
                            optionalstag_ToReleaseList_r11.Decode(frame, cursor, context);
                        }
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                            optionalstag_ToAddModList_r11 = new IeSTAG_ToAddModList_r11();
                            optionalstag_ToAddModList_r11.Decode(frame, cursor, context);
                        }
                        // Decode field: [opti]
                        if (bitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                            optionaldrx_Config_v1130 = new IeDRX_Config_v1130();
                            optionaldrx_Config_v1130.Decode(frame, cursor, context);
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
