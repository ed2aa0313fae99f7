using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeInterFreqReportingQuantity.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInterFreqReportingQuantity
    {
        public byte utra_Carrier_RSSI { get; internal set; }
        public byte frequencyQualityEstimate { get; internal set; }
        public IeCellReportingQuantities nonFreqRelatedQuantities { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Basic Types*/
            utra_Carrier_RSSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            frequencyQualityEstimate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            /* Read Sequences*/
            nonFreqRelatedQuantities = new IeCellReportingQuantities();
            nonFreqRelatedQuantities.Decode(frame, cursor, context);
        }
    }
}
