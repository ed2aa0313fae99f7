using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AcquisitionAssistance_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeGPS_TOW_1msec gps_ReferenceTime { get;  internal set; }
        public IeUTRAN_GPSReferenceTime Optionalutran_GPSReferenceTime { get;  internal set; }
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get;  internal set; }
        public IeAcquisitionSatInfoList satelliteInformationList { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeGPS_TOW_1msec gps_ReferenceTime = new IeGPS_TOW_1msec();
            gps_ReferenceTime.Decode(frame, cursor, context);
            this.gps_ReferenceTime = gps_ReferenceTime;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUTRAN_GPSReferenceTime utran_GPSReferenceTime = new IeUTRAN_GPSReferenceTime();
                utran_GPSReferenceTime.Decode(frame, cursor, context);
                Optionalutran_GPSReferenceTime = utran_GPSReferenceTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GPS_ReferenceTimeUncertainty ue_Positioning_GPS_ReferenceTimeUncertainty = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                ue_Positioning_GPS_ReferenceTimeUncertainty.Decode(frame, cursor, context);
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty = ue_Positioning_GPS_ReferenceTimeUncertainty;
            }
            IeAcquisitionSatInfoList satelliteInformationList = new IeAcquisitionSatInfoList();
            satelliteInformationList.Decode(frame, cursor, context);
            this.satelliteInformationList = satelliteInformationList;
        }
        
    }
}
