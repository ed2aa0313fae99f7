using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_OTDOA_AssistanceData_r4
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_Positioning_OTDOA_ReferenceCellInfo_r4 Optionalue_positioning_OTDOA_ReferenceCellInfo { get; internal set; }
        
        public IeUE_Positioning_OTDOA_NeighbourCellList_r4 Optionalue_positioning_OTDOA_NeighbourCellList { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // ue_positioning_OTDOA_ReferenceCellInfo
            {
                var temp_Optionalue_positioning_OTDOA_ReferenceCellInfo = new IeUE_Positioning_OTDOA_ReferenceCellInfo_r4();
                temp_Optionalue_positioning_OTDOA_ReferenceCellInfo.Decode(frame, cursor, context);
                this.Optionalue_positioning_OTDOA_ReferenceCellInfo = temp_Optionalue_positioning_OTDOA_ReferenceCellInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // ue_positioning_OTDOA_NeighbourCellList
            {
                var temp_Optionalue_positioning_OTDOA_NeighbourCellList = new IeUE_Positioning_OTDOA_NeighbourCellList_r4();
                temp_Optionalue_positioning_OTDOA_NeighbourCellList.Decode(frame, cursor, context);
                this.Optionalue_positioning_OTDOA_NeighbourCellList = temp_Optionalue_positioning_OTDOA_NeighbourCellList;
            }
        }
    }
}
