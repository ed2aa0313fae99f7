using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_GANSS_ReferenceMeasurementInfo_va40ext
    {
        public IeGANSSSatelliteInformationList_va40ext satelliteInformationList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Sequences*/
            satelliteInformationList = new IeGANSSSatelliteInformationList_va40ext();
            satelliteInformationList.Decode(frame, cursor, context);
        }
    }
}
