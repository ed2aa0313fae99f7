using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeNeighbourCellParamsStruct_Item
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourCellParamsStruct_Item
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct_Item ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
              formatData.BeginIE(
                  NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(ie.FREQUENCY_DIFF),
                  NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.FREQUENCY_DIFF));
              NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.FREQUENCY_DIFF, formatData, context);
              formatData.EndIE();
            
              formatData.BeginIE(
                  IeCellSelectionStruct_11_2_20.GetName(ie.CellSelectionParams),
                  IeCellSelectionStruct_11_2_20.GetValueText(ie.CellSelectionParams));
              NORRIRA.Decoder.Text.L3.IeCellSelectionStruct_11_2_20.FormatIE(ie.CellSelectionParams, formatData, context);
              formatData.EndIE();
       }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct_Item ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParamsStruct_Item ie)
        {
            return "NeighbourCellParamsStruct_Item";
        }
    }
}
