namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreq2aParameterList_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameterList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            string s0 = string.Empty;
    
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NonUsedFreq2aParameterList-r10", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameter_r10 i0 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(s0);
                    IeNonUsedFreq2aParameter_r10.FormatIE(i0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameterList_r10 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonUsedFreq2aParameterList_r10 ie)
        {
            return "NonUsedFreq2aParameterList_r10";
        }
    }
}
