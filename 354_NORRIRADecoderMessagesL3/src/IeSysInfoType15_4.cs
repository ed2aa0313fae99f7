namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        //6.3.10.13 IE: UE positioning OTDOA Cipher Parameters
        public IeUE_Positioning_CipherParameters Optionalue_positioning_OTDOA_CipherParameters
        {
            get;
            internal set;
        }
        //6.3.10.15 IE: UE positioning OTDOA Assistance Data
        public IeUE_Positioning_OTDOA_AssistanceData ue_positioning_OTDOA_AssistanceData
        {
            get;
            internal set;
        }
        public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_CipherParameters optionalue_positioning_OTDOA_CipherParametersTemp = new IeUE_Positioning_CipherParameters();
                optionalue_positioning_OTDOA_CipherParametersTemp.Decode(frame, cursor, context);
                Optionalue_positioning_OTDOA_CipherParameters = optionalue_positioning_OTDOA_CipherParametersTemp;
            }

            IeUE_Positioning_OTDOA_AssistanceData ue_positioning_OTDOA_AssistanceDataTemp = new IeUE_Positioning_OTDOA_AssistanceData();
            ue_positioning_OTDOA_AssistanceDataTemp.Decode(frame, cursor, context);
            ue_positioning_OTDOA_AssistanceData = ue_positioning_OTDOA_AssistanceDataTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagv3a0NonCriticalExtensions optionalv3a0NonCriticalExtensionsTemp = new Tagv3a0NonCriticalExtensions();
                optionalv3a0NonCriticalExtensionsTemp.Decode(frame, cursor, context);
                Optionalv3a0NonCriticalExtensions = optionalv3a0NonCriticalExtensionsTemp;
            }

        }

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class Tagv3a0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions
            {
                get;
                internal set;
            }
            public IeSysInfoType15_4_v3a0ext sysInfoType15_4_v3a0ext
            {
                get;
                internal set;
            }
            public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions
            {
                get;
                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv3a0NonCriticalExtensions = bitmapOfOptionalFlagsv3a0NonCriticalExtensions;

                IeSysInfoType15_4_v3a0ext sysInfoType15_4_v3a0extTemp = new IeSysInfoType15_4_v3a0ext();
                sysInfoType15_4_v3a0extTemp.Decode(frame, cursor, context);
                sysInfoType15_4_v3a0ext = sysInfoType15_4_v3a0extTemp;

                if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv4b0NonCriticalExtensions optionalv4b0NonCriticalExtensionsTemp = new Tagv4b0NonCriticalExtensions();
                    optionalv4b0NonCriticalExtensionsTemp.Decode(frame, cursor, context);
                    Optionalv4b0NonCriticalExtensions = optionalv4b0NonCriticalExtensionsTemp;
                }

            }

            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            [Serializable]
            public class Tagv4b0NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions
                {
                    get;
                    internal set;
                }
                public IeSysInfoType15_4_v4b0ext sysInfoType15_4_v4b0ext
                {
                    get;
                    internal set;
                }
                public TagnonCriticalExtensions OptionalnonCriticalExtensions
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitmapOfOptionalFlagsv4b0NonCriticalExtensions;

                    IeSysInfoType15_4_v4b0ext sysInfoType15_4_v4b0extTemp = new IeSysInfoType15_4_v4b0ext();
                    sysInfoType15_4_v4b0extTemp.Decode(frame, cursor, context);
                    sysInfoType15_4_v4b0ext = sysInfoType15_4_v4b0extTemp;

                    if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TagnonCriticalExtensions optionalnonCriticalExtensionsTemp = new TagnonCriticalExtensions();
                        optionalnonCriticalExtensionsTemp.Decode(frame, cursor, context);
                        OptionalnonCriticalExtensions = optionalnonCriticalExtensionsTemp;
                    }

                }

                [GeneratedCode("EMPSL","2.0 (C#.NET)")]
                [Serializable]
                public class TagnonCriticalExtensions
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }

                }

            }

        }

    }

}  // end of namespace NORRIRA.Decoder.Messages.L3
