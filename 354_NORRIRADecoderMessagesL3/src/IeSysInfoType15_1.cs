namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_1
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        //6.3.10.19 IE: UE positioning GPS DGPS Corrections
        public IeUE_Positioning_GPS_DGPS_Corrections ue_positioning_GPS_DGPS_Corrections
        {
            get;
            internal set;
        }
        public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IeUE_Positioning_GPS_DGPS_Corrections ue_positioning_GPS_DGPS_CorrectionsTemp = new IeUE_Positioning_GPS_DGPS_Corrections();
            ue_positioning_GPS_DGPS_CorrectionsTemp.Decode(frame, cursor, context);
            ue_positioning_GPS_DGPS_Corrections = ue_positioning_GPS_DGPS_CorrectionsTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagv920NonCriticalExtensions optionalv920NonCriticalExtensionsTemp = new Tagv920NonCriticalExtensions();
                optionalv920NonCriticalExtensionsTemp.Decode(frame, cursor, context);
                Optionalv920NonCriticalExtensions = optionalv920NonCriticalExtensionsTemp;
            }

        }

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class Tagv920NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions
            {
                get;
                internal set;
            }
            public IeSysInfoType15_1_v920ext_IEs sysInfoType15_1_v920ext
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
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsv920NonCriticalExtensions = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsv920NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv920NonCriticalExtensions = bitmapOfOptionalFlagsv920NonCriticalExtensions;

                IeSysInfoType15_1_v920ext_IEs sysInfoType15_1_v920extTemp = new IeSysInfoType15_1_v920ext_IEs();
                sysInfoType15_1_v920extTemp.Decode(frame, cursor, context);
                sysInfoType15_1_v920ext = sysInfoType15_1_v920extTemp;

                if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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

}  // end of namespace NORRIRA.Decoder.Messages.L3
