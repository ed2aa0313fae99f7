using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    // -- ASN1START
    //  
    // MeasurementReport-r8-IEs ::= 							SEQUENCE {
    // 	measResults 											MeasResults,
    // 	nonCriticalExtension									MeasurementReport-v8a0-IEs 	OPTIONAL
    // }
    //  
    // -- ASN1STOP
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementReport_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMeasResults measResults { get; internal set; }
        public IeMeasurementReport_v8a0_IEs OptionalnonCriticalExtension { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            var measResults = new IeMeasResults();
            measResults.Decode(frame, cursor, context);
            this.measResults = measResults;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var nonCriticalExtension = new IeMeasurementReport_v8a0_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
