namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_2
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
        //6.3.10.8 IE: SatID
        public IeSatID satID
        {
            get;
            internal set;
        }
        //6.3.10.14 IE: UE positioning Ephemeris Parameter
        public IeEphemerisParameter ephemerisParameter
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
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            IeGPS_TOW_1sec transmissionTOWTemp = new IeGPS_TOW_1sec();
            transmissionTOWTemp.Decode(frame, cursor, context);
            transmissionTOW = transmissionTOWTemp;

            IeSatID satIDTemp = new IeSatID();
            satIDTemp.Decode(frame, cursor, context);
            satID = satIDTemp;

            IeEphemerisParameter ephemerisParameterTemp = new IeEphemerisParameter();
            ephemerisParameterTemp.Decode(frame, cursor, context);
            ephemerisParameter = ephemerisParameterTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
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

}  // end of namespace NORRIRA.Decoder.Messages.L3
