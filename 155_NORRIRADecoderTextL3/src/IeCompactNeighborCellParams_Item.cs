using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompactNeighborCellParams_Item
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams_Item ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
              formatData.BeginIE(
                  NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(ie.FREQUENCY_DIFF),
                  NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.FREQUENCY_DIFF));
              NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.FREQUENCY_DIFF, formatData, context);
              formatData.EndIE();
            
              formatData.BeginIE(
                  IeCompactCellSelectionStruct.GetName(ie.cellSelectionParams),
                  IeCompactCellSelectionStruct.GetValueText(ie.cellSelectionParams));
              NORRIRA.Decoder.Text.L3.IeCompactCellSelectionStruct.FormatIE(ie.cellSelectionParams, formatData, context);
              formatData.EndIE();
       }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams_Item ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactNeighborCellParams_Item ie)
        {
            return "CompactNeighborCellParams_Item";
        }
    }
}
