using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

// Section "6.3.4 Radio resource control information elements" subsection "CSFBParametersResponseCDMA2000-r8-IEs" 3GPP (www.3gpp.org)

 namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 6.3.4 Radio resource control information elements<br/>
    ///6.3.4.1      CSFBParametersResponseCDMA2000<br/>
    ///IE CSFBParametersResponseCDMA2000-r8-IEs<br/>
    ///
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCSFBParametersResponseCDMA2000_r8_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeRAND_CDMA2000 _rand;
        private IeMobilityParametersCDMA2000 _mobilityParameters;
        private IeCSFBParametersResponseCDMA2000_v8a0_IEs _OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        public IeRAND_CDMA2000 rand
        {
            get { return _rand; }
            internal set { _rand = value; }
        }

        public IeMobilityParametersCDMA2000 mobilityParameters
        {
            get { return _mobilityParameters; }
            internal set { _mobilityParameters = value; }
        }

        public IeCSFBParametersResponseCDMA2000_v8a0_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            IeRAND_CDMA2000 tmpRAND_CDMA2000 = new IeRAND_CDMA2000();
            tmpRAND_CDMA2000.Decode(frame, cursor, context);rand = tmpRAND_CDMA2000;
            IeMobilityParametersCDMA2000 tmpMobilityParametersCDMA2000 = new IeMobilityParametersCDMA2000();
            tmpMobilityParametersCDMA2000.Decode(frame, cursor, context);mobilityParameters = tmpMobilityParametersCDMA2000;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.CSFBParametersResponseCDMA2000_r8_IEsOptionalnonCriticalExtension))
            {
                IeCSFBParametersResponseCDMA2000_v8a0_IEs tmpCSFBParametersResponseCDMA2000_v8a0_IEs = new IeCSFBParametersResponseCDMA2000_v8a0_IEs();
                tmpCSFBParametersResponseCDMA2000_v8a0_IEs.Decode(frame, cursor, context);OptionalnonCriticalExtension = tmpCSFBParametersResponseCDMA2000_v8a0_IEs;
            }
        }
    }
}
