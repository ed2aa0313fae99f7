using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_OTDOA_AssistanceData_UEB_ext
    {
        // Constructors
        public IeUE_Positioning_OTDOA_AssistanceData_UEB_ext()
        {
        }
        
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext { get; internal set; }
        public IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext = new IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext();
                Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext.Decode(frame, cursor, context);
                this.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext = Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB_ext;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext = new IeUE_Positioning_OTDOA_NeighbourCellList_UEB_ext();
                Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext.Decode(frame, cursor, context);
                this.Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext = Optionalue_positioning_OTDOA_NeighbourCellList_UEB_ext;
            }
        }
    }
}
