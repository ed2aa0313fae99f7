namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsPtmFrequencyParametersStruct
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmFrequencyParametersStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("Training Sequence Code", ie.TSC);
                if((ie.OptionalARFCN != null))
                {
                    formatData.AddField("ARFCN", ie.OptionalARFCN.ARFCN);
                }
                if((ie.OptionalMAIO != null))
                {
                    formatData.AddField("MAIO", ie.OptionalMAIO.MAIO);
                    formatData.AddField("HSN", ie.OptionalMAIO.HSN);
                    formatData.AddField("FREQ_LIST_NUMBER", ie.OptionalMAIO.FREQ_LIST_NUMBER);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmFrequencyParametersStruct ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmFrequencyParametersStruct ie)
            {
                return "MBMS P-t-m Frequency Parameters Struct";
            }
    }
}
