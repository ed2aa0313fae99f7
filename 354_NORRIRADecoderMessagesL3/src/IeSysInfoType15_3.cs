namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_3
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        //6.3.10.7 IE: GPS TOW 1 sec
        public IeGPS_TOW_1sec transmissionTOW
        {
            get;
            internal set;
        }
        //6.3.10.9 IE: UE positioning GPS Almanac
        public IeUE_Positioning_GPS_Almanac Optionalue_positioning_GPS_Almanac
        {
            get;
            internal set;
        }
        //6.3.10.10 IE: UE positioning GPS Ionospheric Model
        public IeUE_Positioning_GPS_IonosphericModel Optionalue_positioning_GPS_IonosphericModel
        {
            get;
            internal set;
        }
        //6.3.10.11 IE: UE positioning GPS UTC Model
        public IeUE_Positioning_GPS_UTC_Model Optionalue_positioning_GPS_UTC_Model
        {
            get;
            internal set;
        }
        public TagsatMask OptionalsatMask
        {
            get;
            internal set;
        }
        public TaglsbTOW OptionallsbTOW
        {
            get;
            internal set;
        }
        public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IeGPS_TOW_1sec transmissionTOWTemp = new IeGPS_TOW_1sec();
            transmissionTOWTemp.Decode(frame, cursor, context);
            transmissionTOW = transmissionTOWTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_Almanac optionalue_positioning_GPS_AlmanacTemp = new IeUE_Positioning_GPS_Almanac();
                optionalue_positioning_GPS_AlmanacTemp.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_Almanac = optionalue_positioning_GPS_AlmanacTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GPS_IonosphericModel optionalue_positioning_GPS_IonosphericModelTemp = new IeUE_Positioning_GPS_IonosphericModel();
                optionalue_positioning_GPS_IonosphericModelTemp.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_IonosphericModel = optionalue_positioning_GPS_IonosphericModelTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GPS_UTC_Model optionalue_positioning_GPS_UTC_ModelTemp = new IeUE_Positioning_GPS_UTC_Model();
                optionalue_positioning_GPS_UTC_ModelTemp.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_UTC_Model = optionalue_positioning_GPS_UTC_ModelTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                TagsatMask optionalsatMaskTemp = new TagsatMask();
                optionalsatMaskTemp.Decode(frame, cursor, context);
                OptionalsatMask = optionalsatMaskTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                TaglsbTOW optionallsbTOWTemp = new TaglsbTOW();
                optionallsbTOWTemp.Decode(frame, cursor, context);
                OptionallsbTOW = optionallsbTOWTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Tagva40NonCriticalExtensions optionalva40NonCriticalExtensionsTemp = new Tagva40NonCriticalExtensions();
                optionalva40NonCriticalExtensionsTemp.Decode(frame, cursor, context);
                Optionalva40NonCriticalExtensions = optionalva40NonCriticalExtensionsTemp;
            }

        }

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TagsatMask
        {
            public byte _BitStringSize_satMask
            {
                get;
                internal set;
            }
            ReadOnlyCollection<byte> m__BitStringArray_satMask;
            public ReadOnlyCollection<byte> _BitStringArray_satMask
            {
                get
                {
                    if (m__BitStringArray_satMask == null)
                    {
                        m__BitStringArray_satMask = new ReadOnlyCollection<byte>(new List< byte >());
                    }
                    return m__BitStringArray_satMask;
                }
                internal set
                {
                    m__BitStringArray_satMask = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _BitStringSize_satMask = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
                int satMaskBitStringArrayLength = _BitStringSize_satMask > 32 ? 32 : _BitStringSize_satMask;
                List< byte > satMaskBitStringArrayTmp = new List< byte >(satMaskBitStringArrayLength);
                for (int satMaskBitStringArrayLoopIndex = 0; satMaskBitStringArrayLoopIndex < 32 && satMaskBitStringArrayLoopIndex < _BitStringSize_satMask; satMaskBitStringArrayLoopIndex++)
                {
                    satMaskBitStringArrayTmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_satMask = new ReadOnlyCollection<byte>(satMaskBitStringArrayTmp);
            }

        }

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class TaglsbTOW
        {
            ReadOnlyCollection<byte> m__BitStringArray_lsbTOW;
            public ReadOnlyCollection<byte> _BitStringArray_lsbTOW
            {
                get
                {
                    if (m__BitStringArray_lsbTOW == null)
                    {
                        m__BitStringArray_lsbTOW = new ReadOnlyCollection<byte>(new List< byte >());
                    }
                    return m__BitStringArray_lsbTOW;
                }
                internal set
                {
                    m__BitStringArray_lsbTOW = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List< byte > lsbTOWBitStringArrayTmp = new List< byte >(8);
                for (int lsbTOWBitStringArrayLoopIndex = 0; lsbTOWBitStringArrayLoopIndex < 8; lsbTOWBitStringArrayLoopIndex++)
                {
                    lsbTOWBitStringArrayTmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                _BitStringArray_lsbTOW = new ReadOnlyCollection<byte>(lsbTOWBitStringArrayTmp);
            }

        }

        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        [Serializable]
        public class Tagva40NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions
            {
                get;
                internal set;
            }
            public IeSysInfoType15_3_va40ext_IEs sysInfoType15_3_va40ext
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
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsva40NonCriticalExtensions = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsva40NonCriticalExtensions.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmapOfOptionalFlagsva40NonCriticalExtensions;

                IeSysInfoType15_3_va40ext_IEs sysInfoType15_3_va40extTemp = new IeSysInfoType15_3_va40ext_IEs();
                sysInfoType15_3_va40extTemp.Decode(frame, cursor, context);
                sysInfoType15_3_va40ext = sysInfoType15_3_va40extTemp;

                if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
