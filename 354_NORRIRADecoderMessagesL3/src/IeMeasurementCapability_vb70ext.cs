using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapability_vb70ext
    {
        // Sequence Type Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get; internal set;
        }
        
        public IeDummyIE OptionalwidebandRSRQFDDMeasurements
        {
            get; internal set;
        }
        
        public IeDummyIE OptionalwidebandRSRQTDDMeasurements
        {
            get; internal set;
        }
        
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap containedType = new IeAsn1OptionalBitmap();
            containedType.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = containedType;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE containedType2 = new IeDummyIE();
                containedType2.Decode(frame, cursor, context);
                this.OptionalwidebandRSRQFDDMeasurements = containedType2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE containedType3 = new IeDummyIE();
                containedType3.Decode(frame, cursor, context);
                this.OptionalwidebandRSRQTDDMeasurements = containedType3;
            }
        }
    }
}
