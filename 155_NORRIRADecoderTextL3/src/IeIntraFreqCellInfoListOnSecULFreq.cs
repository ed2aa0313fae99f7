using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoListOnSecULFreq
    {
        public static void FormatIE(this Messages.L3.IeIntraFreqCellInfoListOnSecULFreq ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("intraFreqCellInfoListOnSecULFreq", IeIntraFreqCellInfoListInfoOnSecULFreq.GetValueText(ie.intraFreqCellInfoListOnSecULFreq));
            IeIntraFreqCellInfoListInfoOnSecULFreq.FormatIE(ie.intraFreqCellInfoListOnSecULFreq, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeIntraFreqCellInfoListOnSecULFreq ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeIntraFreqCellInfoListOnSecULFreq ie)
        {
            return "IntraFreqCellInfoListOnSecULFreq";
        }
    }
}
