namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            string strSequenceArrayItem_NewIntraFreqCellSI_ECN0 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewIntraFreqCellSI-List-ECN0", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_ECN0 sequenceItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strSequenceArrayItem_NewIntraFreqCellSI_ECN0);
                    IeNewIntraFreqCellSI_ECN0.FormatIE(sequenceItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0 ie)
        {
            return "NewIntraFreqCellSI_List_ECN0";
        }
    }
}
