using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsList_LCR_r4_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_LCR_r4_ext ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string pName = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasuredResultsList-LCR-r4-ext", String.Empty);
            
                foreach (NORRIRA.Decoder.Messages.L3.IeMeasuredResults_LCR_r4 i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(pName);
                    IeMeasuredResults_LCR_r4.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }
            
                formatData.EndArray();
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_LCR_r4_ext ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_LCR_r4_ext ie)
        {
            return "MeasuredResultsList_LCR_r4_ext";

        }
    }
}
