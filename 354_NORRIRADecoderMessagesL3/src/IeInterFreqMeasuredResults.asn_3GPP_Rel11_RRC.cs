using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeInterFreqMeasuredResults.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterFreqMeasuredResults
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeUTRA_CarrierRSSI Optionalutra_CarrierRSSI { get; internal set; }
        public IeInterFreqCellMeasuredResultsList OptionalinterFreqCellMeasuredResultsList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Bit Map */
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfBits:3);

            /* Read Sequences*/
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // If valid
            {
                OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // If valid
            {
                Optionalutra_CarrierRSSI = new IeUTRA_CarrierRSSI();
                Optionalutra_CarrierRSSI.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // If valid
            {
                OptionalinterFreqCellMeasuredResultsList = new IeInterFreqCellMeasuredResultsList();
                OptionalinterFreqCellMeasuredResultsList.Decode(frame, cursor, context);
            }
        }
    }
}
