using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_AssistanceData_UEB
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-ReferenceCellInfo-UEB", IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB.GetValueText(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB));
                IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB.FormatIE(ie.Optionalue_positioning_OTDOA_ReferenceCellInfo_UEB, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB != null)
            {
                formatData.BeginIE("ue-positioning-OTDOA-NeighbourCellList-UEB", IeUE_Positioning_OTDOA_NeighbourCellList_UEB.GetValueText(ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB));
                IeUE_Positioning_OTDOA_NeighbourCellList_UEB.FormatIE(ie.Optionalue_positioning_OTDOA_NeighbourCellList_UEB, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_UEB ie)
        {
            return "UE_Positioning_OTDOA_AssistanceData_UEB";
        }
    }
}
