using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AssistanceData_v770ext {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GPS_ReferenceTime_v770ext Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        public IeUE_Positioning_GPS_AcquisitionAssistance_v770ext Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }

        
        /// <summary>
        /// Decode the IeUE_Positioning_GPS_AssistanceData_v770ext
        /// </summary>
        public void Decode(DataFrame frame,
                          Cursor cursor, DecoderContext context) {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var ie = new IeUE_Positioning_GPS_ReferenceTime_v770ext();
                ie.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_ReferenceTime = ie;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                var ie = new IeUE_Positioning_GPS_AcquisitionAssistance_v770ext();
                ie.Decode(frame, cursor, context);
                Optionalue_positioning_GPS_AcquisitionAssistance = ie;
            }
        }
    }
}
