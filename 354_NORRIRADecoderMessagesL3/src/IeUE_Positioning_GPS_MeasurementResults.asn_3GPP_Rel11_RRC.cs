using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IeUE_Positioning_GPS_MeasurementResults.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_GPS_MeasurementResults
    {
        public byte _choice_2 { get; internal set; }
        public IeUTRAN_GPSReferenceTimeResult Optionalutran_GPSReferenceTimeResult { get; internal set; }
        public IeGPS_TOW_1msec Optionalgps_ReferenceTimeOnly { get; internal set; }
        public IeGPS_MeasurementParamList gps_MeasurementParamList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Named Choice */
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) // Named Choices
            {
                case 0:
                    Optionalutran_GPSReferenceTimeResult = new IeUTRAN_GPSReferenceTimeResult();
                    Optionalutran_GPSReferenceTimeResult.Decode(frame, cursor, context);
                    break;

                case 1:
                    Optionalgps_ReferenceTimeOnly = new IeGPS_TOW_1msec();
                    Optionalgps_ReferenceTimeOnly.Decode(frame, cursor, context);
                    break;
            }
            gps_MeasurementParamList = new IeGPS_MeasurementParamList();
            gps_MeasurementParamList.Decode(frame, cursor, context);
        }
    }
}
