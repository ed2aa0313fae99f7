using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_Positioning_MeasuredResults
    {

        public IeAsn1OptionalBitmap @BitmapOfOptionalFlags { get; internal set; }

//    Optionalue_positioning_OTDOA_Measurement
        public IeUE_Positioning_OTDOA_Measurement @Optionalue_positioning_OTDOA_Measurement { get; internal set; }

//    Optionalue_positioning_PositionEstimateInfo
        public IeUE_Positioning_PositionEstimateInfo @Optionalue_positioning_PositionEstimateInfo { get; internal set; }

//    Optionalue_positioning_GPS_Measurement
        public IeUE_Positioning_GPS_MeasurementResults @Optionalue_positioning_GPS_Measurement { get; internal set; }

//    Optionalue_positioning_Error
        public IeUE_Positioning_Error @Optionalue_positioning_Error { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
// ----------------Decoding of Optional and Default Presence Item Bitmap

            var _bitmapOfOptionalFlags= new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            @BitmapOfOptionalFlags  = _bitmapOfOptionalFlags;

//    Decoding of Optionalue_positioning_OTDOA_Measurement,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true)
            {
                var @_Optionalue_positioning_OTDOA_Measurement = new IeUE_Positioning_OTDOA_Measurement();
                @_Optionalue_positioning_OTDOA_Measurement.Decode(frame, cursor,context);
                @Optionalue_positioning_OTDOA_Measurement = @_Optionalue_positioning_OTDOA_Measurement;
            }
//    Decoding of Optionalue_positioning_PositionEstimateInfo,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) == true)
            {
                var @_Optionalue_positioning_PositionEstimateInfo = new IeUE_Positioning_PositionEstimateInfo();
                @_Optionalue_positioning_PositionEstimateInfo.Decode(frame, cursor,context);
                @Optionalue_positioning_PositionEstimateInfo = @_Optionalue_positioning_PositionEstimateInfo;
            }
//    Decoding of Optionalue_positioning_GPS_Measurement,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) == true)
            {
                var @_Optionalue_positioning_GPS_Measurement = new IeUE_Positioning_GPS_MeasurementResults();
                @_Optionalue_positioning_GPS_Measurement.Decode(frame, cursor,context);
                @Optionalue_positioning_GPS_Measurement = @_Optionalue_positioning_GPS_Measurement;
            }
//    Decoding of Optionalue_positioning_Error,its optional item
            if (@BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) == true)
            {
                var @_Optionalue_positioning_Error = new IeUE_Positioning_Error();
                @_Optionalue_positioning_Error.Decode(frame, cursor,context);
                @Optionalue_positioning_Error = @_Optionalue_positioning_Error;
            }
        }
    }
}
