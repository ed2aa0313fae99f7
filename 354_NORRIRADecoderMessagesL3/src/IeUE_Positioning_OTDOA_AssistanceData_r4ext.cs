using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUE_Positioning_OTDOA_AssistanceData_r4ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_IPDL_Parameters_TDD_r4_ext Optionalue_Positioning_IPDL_Parameters_TDD_r4_ext { get; internal set; }
        public IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext Optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalue_Positioning_IPDL_Parameters_TDD_r4_ext = new IeUE_Positioning_IPDL_Parameters_TDD_r4_ext();
                optionalue_Positioning_IPDL_Parameters_TDD_r4_ext.Decode(frame, cursor, context);
                Optionalue_Positioning_IPDL_Parameters_TDD_r4_ext = optionalue_Positioning_IPDL_Parameters_TDD_r4_ext;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext = new IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext();
                optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext.Decode(frame, cursor, context);
                Optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext = optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext;
            }
        }
    }
}
