using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public partial class  IeUE_Positioning_Measurement_r10 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_Positioning_ReportingQuantity_r8 ue_positioning_ReportingQuantity { get; internal set; }

        public IeMeasurementValidity OptionalmeasurementValidity { get; internal set; }

        public IeUE_Positioning_ReportCriteria_r7 reportCriteria { get; internal set; }

        public IeUE_Positioning_OTDOA_AssistanceData_r7 Optionalue_positioning_OTDOA_AssistanceData { get; internal set; }

        public IeUE_Positioning_GPS_AssistanceData_r10 Optionalue_positioning_GPS_AssistanceData { get; internal set; }

        public IeUE_Positioning_GANSS_AssistanceData_r10 Optionalue_positioning_GANSS_AssistanceData { get; internal set; }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
            IeUE_Positioning_ReportingQuantity_r8 _ue_positioning_ReportingQuantity = new IeUE_Positioning_ReportingQuantity_r8();
            _ue_positioning_ReportingQuantity.Decode(frame, cursor, context);
            ue_positioning_ReportingQuantity = _ue_positioning_ReportingQuantity;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementValidity _OptionalmeasurementValidity = new IeMeasurementValidity();
                _OptionalmeasurementValidity.Decode(frame, cursor, context);
                OptionalmeasurementValidity = _OptionalmeasurementValidity;
            }
            IeUE_Positioning_ReportCriteria_r7 _reportCriteria = new IeUE_Positioning_ReportCriteria_r7();
            _reportCriteria.Decode(frame, cursor, context);
            reportCriteria = _reportCriteria;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeUE_Positioning_OTDOA_AssistanceData_r7 _Optionalue_positioning_OTDOA_AssistanceData = new IeUE_Positioning_OTDOA_AssistanceData_r7();
                _Optionalue_positioning_OTDOA_AssistanceData.Decode(frame, cursor, context);
                Optionalue_positioning_OTDOA_AssistanceData = _Optionalue_positioning_OTDOA_AssistanceData;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeUE_Positioning_GPS_AssistanceData_r10 _Optionalue_positioning_GPS_AssistanceData = new IeUE_Positioning_GPS_AssistanceData_r10();
                _Optionalue_positioning_GPS_AssistanceData.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_AssistanceData = _Optionalue_positioning_GPS_AssistanceData;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeUE_Positioning_GANSS_AssistanceData_r10 _Optionalue_positioning_GANSS_AssistanceData = new IeUE_Positioning_GANSS_AssistanceData_r10();
                _Optionalue_positioning_GANSS_AssistanceData.Decode(frame, cursor, context);
                Optionalue_positioning_GANSS_AssistanceData = _Optionalue_positioning_GANSS_AssistanceData;
            }
        }
    }
}
