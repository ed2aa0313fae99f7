using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

// Section "6.3.4 Radio resource control information elements" subsection "UEAssistanceInformation-r11-IEs" 3GPP (www.3gpp.org)

 namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 6.3.4 Radio resource control information elements<br/>
    ///6.3.4.1      UEAssistanceInformation<br/>
    ///IE UEAssistanceInformation-r11-IEs<br/>
    ///
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEAssistanceInformation_r11_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private TagpowerPrefIndication_r11 _OptionalpowerPrefIndication_r11;
        private TaglateNonCriticalExtension _OptionallateNonCriticalExtension;
        private TagnonCriticalExtension _OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        public TagpowerPrefIndication_r11 OptionalpowerPrefIndication_r11
        {
            get { return _OptionalpowerPrefIndication_r11; }
            internal set { _OptionalpowerPrefIndication_r11 = value; }
        }

        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get { return _OptionallateNonCriticalExtension; }
            internal set { _OptionallateNonCriticalExtension = value; }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.UEAssistanceInformation_r11_IEsOptionalpowerPrefIndication_r11))
            {
                TagpowerPrefIndication_r11 tmpTagpowerPrefIndication_r11 = new TagpowerPrefIndication_r11();
                tmpTagpowerPrefIndication_r11.Decode(frame, cursor, context);
                OptionalpowerPrefIndication_r11 = tmpTagpowerPrefIndication_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.UEAssistanceInformation_r11_IEsOptionallateNonCriticalExtension))
            {
                TaglateNonCriticalExtension tmpTaglateNonCriticalExtension = new TaglateNonCriticalExtension();tmpTaglateNonCriticalExtension.Decode(frame, cursor, context);OptionallateNonCriticalExtension = tmpTaglateNonCriticalExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.UEAssistanceInformation_r11_IEsOptionalnonCriticalExtension))
            {
                TagnonCriticalExtension tmpTagnonCriticalExtension = new TagnonCriticalExtension();tmpTagnonCriticalExtension.Decode(frame, cursor, context);OptionalnonCriticalExtension = tmpTagnonCriticalExtension;
            }
        }

        // Section "6.3.4 Radio resource control information elements" subsection "UEAssistanceInformation-r11-IEs'S'powerPrefIndication-r11" 3GPP (www.3gpp.org)

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagpowerPrefIndication_r11
        {
            private byte _powerPrefIndication_r11;

            public byte powerPrefIndication_r11
            {
                get { return _powerPrefIndication_r11; }
                internal set { _powerPrefIndication_r11 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                powerPrefIndication_r11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }

        // Section "6.3.4 Radio resource control information elements" subsection "UEAssistanceInformation-r11-IEs'S'lateNonCriticalExtension" 3GPP (www.3gpp.org)

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString _lateNonCriticalExtension;

            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get { return _lateNonCriticalExtension; }
                internal set { _lateNonCriticalExtension = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString tmplateNonCriticalExtension = new IeAsn1PerDynamicOctetString();tmplateNonCriticalExtension.Decode(frame, cursor, context);lateNonCriticalExtension = tmplateNonCriticalExtension;
            }
        }

        // Section "6.3.4 Radio resource control information elements" subsection "UEAssistanceInformation-r11-IEs'S'nonCriticalExtension" 3GPP (www.3gpp.org)

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
