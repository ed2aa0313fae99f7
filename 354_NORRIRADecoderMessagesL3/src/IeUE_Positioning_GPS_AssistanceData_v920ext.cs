using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AssistanceData_v920ext
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeUE_Positioning_GPS_DGPS_Corrections_v920ext Optionalue_positioning_GPS_DGPS_Corrections { get; internal set; }

        /// <remarks/>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    var __Optionalue_positioning_GPS_DGPS_Corrections = new IeUE_Positioning_GPS_DGPS_Corrections_v920ext();
                    __Optionalue_positioning_GPS_DGPS_Corrections.Decode(frame, cursor, context);
                    Optionalue_positioning_GPS_DGPS_Corrections = __Optionalue_positioning_GPS_DGPS_Corrections;
                }
            }
        }

    }
}
