using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUE_Positioning_GPS_AssistanceData_va40ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeUE_Positioning_GPS_ReferenceTime_va40ext Optionalue_positioning_GPS_ReferenceTime { get; internal set; }
        public IeUE_Positioning_GPS_Almanac_va40ext Optionalue_positioning_GPS_Almanac { get; internal set; }
        public IeUE_Positioning_GPS_AcquisitionAssistance_va40ext Optionalue_positioning_GPS_AcquisitionAssistance { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
var item_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
BitmapOfOptionalFlags = item_BitmapOfOptionalFlags;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
var item_ue_positioning_GPS_ReferenceTime = new IeUE_Positioning_GPS_ReferenceTime_va40ext();
item_ue_positioning_GPS_ReferenceTime.Decode(frame, cursor, context);
Optionalue_positioning_GPS_ReferenceTime = item_ue_positioning_GPS_ReferenceTime;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
var item_ue_positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac_va40ext();
item_ue_positioning_GPS_Almanac.Decode(frame, cursor, context);
Optionalue_positioning_GPS_Almanac = item_ue_positioning_GPS_Almanac;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
{
var item_ue_positioning_GPS_AcquisitionAssistance = new IeUE_Positioning_GPS_AcquisitionAssistance_va40ext();
item_ue_positioning_GPS_AcquisitionAssistance.Decode(frame, cursor, context);
Optionalue_positioning_GPS_AcquisitionAssistance = item_ue_positioning_GPS_AcquisitionAssistance;
}
}
        }
    }
}
