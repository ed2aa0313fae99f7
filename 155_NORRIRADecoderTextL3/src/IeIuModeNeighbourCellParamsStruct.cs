namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIuModeNeighbourCellParamsStruct
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeNeighbourCellParamsStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("NR_OF_REMAINING_CELLS", ie.NR_OF_REMAINING_CELLS);
                String arrayInstanceName = String.Empty;
                if((ie.IuModeCellSelectionStructArray != null))
                {
                    ;
                    formatData.BeginArray("List of Iu Mode Cell Selection Parameters",((string)(arrayInstanceName)));
                    foreach(NORRIRA.Decoder.Messages.L3.IeIuModeCellSelectionStruct i in ie.IuModeCellSelectionStructArray)
                    {
                        formatData.BeginArrayItem(((string)(arrayInstanceName)));
                        formatData.BeginIE(IeIuModeCellSelectionStruct.GetName(i), IeIuModeCellSelectionStruct.GetValueText(i));
                        IeIuModeCellSelectionStruct.FormatIE(i, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeNeighbourCellParamsStruct ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeNeighbourCellParamsStruct ie)
            {
                return "Iu Mode Neighbour Cell Parameters";
            }
    }
}
