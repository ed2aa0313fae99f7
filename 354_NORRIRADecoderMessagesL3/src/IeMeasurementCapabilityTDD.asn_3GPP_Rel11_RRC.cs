using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeMeasurementCapabilityTDD.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMeasurementCapabilityTDD
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIdleIntervalMeasCapabEUTRAList OptionalidleIntervalMeasCapabEUTRAList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Bit Map */
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfBits:1);

            /* Read Sequences*/
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // If valid
            {
                OptionalidleIntervalMeasCapabEUTRAList = new IeIdleIntervalMeasCapabEUTRAList();
                OptionalidleIntervalMeasCapabEUTRAList.Decode(frame, cursor, context);
            }
        }
    }
}
