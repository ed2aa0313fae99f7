using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeUE_Positioning_GPS_DGPS_Corrections_v920ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_DGPS_Corrections_v920ext
    {
        public IeDGPS_CorrectionSatInfoList_v920ext dgps_CorrectionSatInfoList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDGPS_CorrectionSatInfoList_v920ext le_dgps_CorrectionSatInfoList = new IeDGPS_CorrectionSatInfoList_v920ext();
            le_dgps_CorrectionSatInfoList.Decode(frame, cursor, context);
            this.dgps_CorrectionSatInfoList = le_dgps_CorrectionSatInfoList;
        }
    } // class IeUE_Positioning_GPS_DGPS_Corrections_v920ext
}
