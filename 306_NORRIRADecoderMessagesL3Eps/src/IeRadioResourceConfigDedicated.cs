using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeRadioResourceConfigDedicated
    {
        private byte ellipsisFlag;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeSRB_ToAddModList srbToAddModList;
        private IeDRB_ToAddModList drbToAddModList;
        private IeDRB_ToReleaseList drbToReleaseList;
        private IeRadioResourceConfigDedicated.Tagmac_MainConfig macMainConfig;
        private IeSPS_Config spsConfig;
        private IePhysicalConfigDedicated physicalConfigDedicated;
        private IeRadioResourceConfigDedicated.TagExtension extension;
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagmac_MainConfig
        {
            private byte choice;
            private IeMAC_MainConfig explicitValue;
            private IeRadioResourceConfigDedicated.Tagmac_MainConfig.TagdefaultValue defaultValue;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagdefaultValue
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            public Tagmac_MainConfig()
            {
            }

            public byte _choice_2
            {
                get
                {
                    return this.choice;
                }
                internal set
                {
                    this.choice = value;
                }
            }

            public IeMAC_MainConfig OptionalexplicitValue
            {
                get
                {
                    return this.explicitValue;
                }
                internal set
                {
                    this.explicitValue = value;
                }
            }

            public IeRadioResourceConfigDedicated.Tagmac_MainConfig.TagdefaultValue OptionaldefaultValue
            {
                get
                {
                    return this.defaultValue;
                }
                internal set
                {
                    this.defaultValue = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        OptionalexplicitValue = new IeMAC_MainConfig();
                        this.OptionalexplicitValue.Decode(frame, cursor, context);
                        break;
                    case 1:
                        OptionaldefaultValue = new IeRadioResourceConfigDedicated.Tagmac_MainConfig.TagdefaultValue();
                        this.OptionaldefaultValue.Decode(frame, cursor, context);
                        break;
                }

            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            private IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock33 versionBlock33;
            private IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock34 versionBlock34;
            private IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock35 versionBlock35;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagVersionBlock33
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                private IeRLF_TimersAndConstants_r9 rlfTimersAndConstantsR9;
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength0.Decode(frame, cursor, context);
                    cursor.PushBitLimit(8*ExtensionFieldLength0.value);
                    try
                    {
                        BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
                        {
                            Optionalrlf_TimersAndConstants_r9 = new IeRLF_TimersAndConstants_r9();
                            Optionalrlf_TimersAndConstants_r9.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.extensionFieldLength0;
                    }
                    internal set
                    {
                        this.extensionFieldLength0 = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlags = value;
                    }
                }

                public IeRLF_TimersAndConstants_r9 Optionalrlf_TimersAndConstants_r9
                {
                    get
                    {
                        return this.rlfTimersAndConstantsR9;
                    }
                    internal set
                    {
                        this.rlfTimersAndConstantsR9 = value;
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagVersionBlock34
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength1;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                private IeMeasSubframePatternPCell_r10 measSubframePatternPCellR10;
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength1.Decode(frame, cursor, context);
                    cursor.PushBitLimit(8*ExtensionFieldLength1.value);
                    try
                    {
                        BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
                        {
                            OptionalmeasSubframePatternPCell_r10 = new IeMeasSubframePatternPCell_r10();
                            OptionalmeasSubframePatternPCell_r10.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return this.extensionFieldLength1;
                    }
                    internal set
                    {
                        this.extensionFieldLength1 = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlags = value;
                    }
                }

                public IeMeasSubframePatternPCell_r10 OptionalmeasSubframePatternPCell_r10
                {
                    get
                    {
                        return this.measSubframePatternPCellR10;
                    }
                    internal set
                    {
                        this.measSubframePatternPCellR10 = value;
                    }
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
            public class TagVersionBlock35
            {
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength2;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                private IeNeighCellsCRS_Info_r11 neighCellsCrsInfoR11;
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ExtensionFieldLength2 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength2.Decode(frame, cursor, context);
                    cursor.PushBitLimit(8*ExtensionFieldLength2.value);
                    try
                    {
                        BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
                        {
                            OptionalneighCellsCRS_Info_r11 = new IeNeighCellsCRS_Info_r11();
                            OptionalneighCellsCRS_Info_r11.Decode(frame, cursor, context);
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength2
                {
                    get
                    {
                        return this.extensionFieldLength2;
                    }
                    internal set
                    {
                        this.extensionFieldLength2 = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlags = value;
                    }
                }

                public IeNeighCellsCRS_Info_r11 OptionalneighCellsCRS_Info_r11
                {
                    get
                    {
                        return this.neighCellsCrsInfoR11;
                    }
                    internal set
                    {
                        this.neighCellsCrsInfoR11 = value;
                    }
                }
            }
            public TagExtension()
            {
            }

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLength;
                }
                internal set
                {
                    this.bitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock33 OptionalVersionBlock33
            {
                get
                {
                    return this.versionBlock33;
                }
                internal set
                {
                    this.versionBlock33 = value;
                }
            }

            public IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock34 OptionalVersionBlock34
            {
                get
                {
                    return this.versionBlock34;
                }
                internal set
                {
                    this.versionBlock34 = value;
                }
            }

            public IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock35 OptionalVersionBlock35
            {
                get
                {
                    return this.versionBlock35;
                }
                internal set
                {
                    this.versionBlock35 = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAddition;
                }
                internal set
                {
                    this.unknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value+1);
                if( BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0) ) 
                {
                    OptionalVersionBlock33 = new IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock33();
                    this.OptionalVersionBlock33.Decode(frame, cursor, context);
                }
                if( BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1) ) 
                {
                    OptionalVersionBlock34 = new IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock34();
                    this.OptionalVersionBlock34.Decode(frame, cursor, context);
                }
                if( BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(2) ) 
                {
                    OptionalVersionBlock35 = new IeRadioResourceConfigDedicated.TagExtension.TagVersionBlock35();
                    this.OptionalVersionBlock35.Decode(frame, cursor, context);
                }
                UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 3);
            }
        }
        public IeRadioResourceConfigDedicated()
        {
        }

        public byte ellipsis
        {
            get
            {
                return this.ellipsisFlag;
            }
            internal set
            {
                this.ellipsisFlag = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }

        public IeSRB_ToAddModList Optionalsrb_ToAddModList
        {
            get
            {
                return this.srbToAddModList;
            }
            internal set
            {
                this.srbToAddModList = value;
            }
        }

        public IeDRB_ToAddModList Optionaldrb_ToAddModList
        {
            get
            {
                return this.drbToAddModList;
            }
            internal set
            {
                this.drbToAddModList = value;
            }
        }

        public IeDRB_ToReleaseList Optionaldrb_ToReleaseList
        {
            get
            {
                return this.drbToReleaseList;
            }
            internal set
            {
                this.drbToReleaseList = value;
            }
        }

        public IeRadioResourceConfigDedicated.Tagmac_MainConfig Optionalmac_MainConfig
        {
            get
            {
                return this.macMainConfig;
            }
            internal set
            {
                this.macMainConfig = value;
            }
        }

        public IeSPS_Config Optionalsps_Config
        {
            get
            {
                return this.spsConfig;
            }
            internal set
            {
                this.spsConfig = value;
            }
        }

        public IePhysicalConfigDedicated OptionalphysicalConfigDedicated
        {
            get
            {
                return this.physicalConfigDedicated;
            }
            internal set
            {
                this.physicalConfigDedicated = value;
            }
        }

        public IeRadioResourceConfigDedicated.TagExtension OptionalExtension
        {
            get
            {
                return this.extension;
            }
            internal set
            {
                this.extension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) 
            {
                Optionalsrb_ToAddModList = new IeSRB_ToAddModList();
                this.Optionalsrb_ToAddModList.Decode(frame, cursor, context);
            }
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) 
            {
                Optionaldrb_ToAddModList = new IeDRB_ToAddModList();
                this.Optionaldrb_ToAddModList.Decode(frame, cursor, context);
            }
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) ) 
            {
                Optionaldrb_ToReleaseList = new IeDRB_ToReleaseList();
                this.Optionaldrb_ToReleaseList.Decode(frame, cursor, context);
            }
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) ) 
            {
                Optionalmac_MainConfig = new IeRadioResourceConfigDedicated.Tagmac_MainConfig();
                this.Optionalmac_MainConfig.Decode(frame, cursor, context);
            }
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) ) 
            {
                Optionalsps_Config = new IeSPS_Config();
                this.Optionalsps_Config.Decode(frame, cursor, context);
            }
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) ) 
            {
                OptionalphysicalConfigDedicated = new IePhysicalConfigDedicated();
                this.OptionalphysicalConfigDedicated.Decode(frame, cursor, context);
            }
            if( ellipsis == 1) 
            {
                OptionalExtension = new IeRadioResourceConfigDedicated.TagExtension();
                this.OptionalExtension.Decode(frame, cursor, context);
            }
        }
    }

}
