using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeNeighbourCellParams2Struct_Type00
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourCellParams2Struct_Type00
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct_Type00 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempString = string.Empty;

            // output for cellParams
            if (ie.CellParams != null)
            {
                formatData.BeginArray("Cell Parameters", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct_Type00.CellParamsElement item in ie.CellParams)
                {
                    formatData.BeginArrayItem(tempString);
                    string tempString2 = string.Empty;
                    // output for ncp2RepeatStructs
                    if (item.Ncp2RepeatStructs != null)
                    {
                        formatData.BeginArray("NCP2 Repeat Structs", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeNcp2RepeatStruct subitem in item.Ncp2RepeatStructs)
                        {
                            formatData.BeginArrayItem(tempString2);
                            NORRIRA.Decoder.Text.L3.IeNcp2RepeatStruct.FormatIE(subitem, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("CELL_PARAMS_POINTER", item.CELL_PARAMS_POINTER);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // output for NeighbourParameterSet
            string tempString3 = string.Empty;
            if (ie.NeighbourParameterSet != null)
            {
                formatData.BeginArray("Neighbor Parameter Set", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNeighbourParameterSetStruct subitem in ie.NeighbourParameterSet)
                {
                    formatData.BeginArrayItem(tempString3);
                    NORRIRA.Decoder.Text.L3.IeNeighbourParameterSetStruct.FormatIE(subitem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct_Type00 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourCellParams2Struct_Type00 ie)
        {
            return "NeighbourCellParams2Struct_Type00";
        }
    }
}
