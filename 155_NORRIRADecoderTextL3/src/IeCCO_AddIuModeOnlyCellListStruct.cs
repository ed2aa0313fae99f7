namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_AddIuModeOnlyCellListStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_AddIuModeOnlyCellListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Start Frequency", ie.StartFrequency);
            IeGsmBsic_6bit.FormatIE(ie.bsic, formatData, context);
            if (ie.OptionalcellSelectionParams != null)
            {
                formatData.BeginIE(IeCCO_IuModeOnlyCellSelectionStruct.GetName(ie.OptionalcellSelectionParams), IeCCO_IuModeOnlyCellSelectionStruct.GetValueText(ie.OptionalcellSelectionParams));
                IeCCO_IuModeOnlyCellSelectionStruct.FormatIE(ie.OptionalcellSelectionParams, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("NR_OF_FREQUENCIES", ie.NR_OF_FREQUENCIES);
            formatData.AddField("FREQ_DIFF_LENGTH", ie.FREQ_DIFF_LENGTH);
            string arrayTitle = string.Empty;
            if (ie.CellSelectionParams != null)
            {
                formatData.BeginArray("Cell Selection Parameters", string.Empty);
                foreach (var item in ie.CellSelectionParams)
                {
                    formatData.BeginArrayItem(arrayTitle);
                    formatData.BeginIE(IeVariableBitField.GetName(item.FREQUENCY_DIFF), IeVariableBitField.GetValueText(item.FREQUENCY_DIFF));
                    IeVariableBitField.FormatIE(item.FREQUENCY_DIFF, formatData, context);
                    formatData.EndIE();
                    IeGsmBsic_6bit.FormatIE(item.bsic, formatData, context);
                    if (item.Optionalparam != null)
                    {
                        formatData.BeginIE(IeCCO_IuModeOnlyCellSelectionStruct.GetName(item.Optionalparam), IeCCO_IuModeOnlyCellSelectionStruct.GetValueText(item.Optionalparam));
                        IeCCO_IuModeOnlyCellSelectionStruct.FormatIE(item.Optionalparam, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_AddIuModeOnlyCellListStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_AddIuModeOnlyCellListStruct ie)
        {
            return "Add Iu Mode Only Cell List";
        }	
    }
}
