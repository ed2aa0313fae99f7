using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

// Section "6.3.4 Radio resource control information elements" subsection "RRCConnectionSetup-r8-IEs" 3GPP (www.3gpp.org)

 namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 6.3.4 Radio resource control information elements<br/>
    ///6.3.4.1      RRCConnectionSetup<br/>
    ///IE RRCConnectionSetup-r8-IEs<br/>
    ///
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetup_r8_IEs
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeRadioResourceConfigDedicated _radioResourceConfigDedicated;
        private IeRRCConnectionSetup_v8a0_IEs _OptionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        public IeRadioResourceConfigDedicated radioResourceConfigDedicated
        {
            get { return _radioResourceConfigDedicated; }
            internal set { _radioResourceConfigDedicated = value; }
        }

        public IeRRCConnectionSetup_v8a0_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            IeRadioResourceConfigDedicated tmpRadioResourceConfigDedicated = new IeRadioResourceConfigDedicated();tmpRadioResourceConfigDedicated.Decode(frame, cursor, context);radioResourceConfigDedicated = tmpRadioResourceConfigDedicated;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(IeAsn1OptionalBitmapMap.RRCConnectionSetup_r8_IEsOptionalnonCriticalExtension)){
                IeRRCConnectionSetup_v8a0_IEs tmpRRCConnectionSetup_v8a0_IEs = new IeRRCConnectionSetup_v8a0_IEs();tmpRRCConnectionSetup_v8a0_IEs.Decode(frame, cursor, context);OptionalnonCriticalExtension = tmpRRCConnectionSetup_v8a0_IEs;}
        }
    }
}
