namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "NewIntraFreqCellSI-List-HCS-ECN0-LCR-r4" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("NewIntraFreqCellSI-List-HCS-ECN0-LCR-r4", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4 element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valText);
                    IeNewIntraFreqCellSI_HCS_ECN0_LCR_r4.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 ie)
        {
            return "NewIntraFreqCellSI_List_HCS_ECN0_LCR_r4";
        }
    }
}
