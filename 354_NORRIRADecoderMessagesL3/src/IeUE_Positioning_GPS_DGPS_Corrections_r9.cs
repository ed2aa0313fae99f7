using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_GPS_DGPS_Corrections_r9
    {
        public IeGPS_TOW_1sec gps_TOW { get; internal set; }
        public DiffCorrectionStatus statusHealth { get; internal set; }
        public IeDGPS_CorrectionSatInfoList_r9 dgps_CorrectionSatInfoList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGPS_TOW_1sec ieGPS_TOW_1sec = new IeGPS_TOW_1sec();
            ieGPS_TOW_1sec.Decode(frame, cursor, context);
            this.gps_TOW = ieGPS_TOW_1sec;
            this.statusHealth = (DiffCorrectionStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeDGPS_CorrectionSatInfoList_r9 ieDGPS_CorrectionSatInfoList_r = new IeDGPS_CorrectionSatInfoList_r9();
            ieDGPS_CorrectionSatInfoList_r.Decode(frame, cursor, context);
            this.dgps_CorrectionSatInfoList = ieDGPS_CorrectionSatInfoList_r;
        }
    }
}
