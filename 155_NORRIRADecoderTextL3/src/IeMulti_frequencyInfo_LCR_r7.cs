namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMulti_frequencyInfo_LCR_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMulti_frequencyInfo_LCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:SecondFrequencyInfo
            if (ie.OptionalsecondFrequencyInfo != null)
            {
                formatData.BeginIE("secondFrequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.OptionalsecondFrequencyInfo));
                IeFrequencyInfoTDD.FormatIE(ie.OptionalsecondFrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            //IE:FPACH-FrequencyInfo
            if (ie.OptionalfPachFrequencyInfo != null)
            {
                formatData.BeginIE("fPachFrequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.OptionalfPachFrequencyInfo));
                IeFrequencyInfoTDD.FormatIE(ie.OptionalfPachFrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            //IE:UpPCHposition-LCR
            if (ie.OptionalupPCHpositionInfo != null)
            {
                formatData.BeginIE("upPCHpositionInfo", IeUpPCHposition_LCR.GetValueText(ie.OptionalupPCHpositionInfo));
                IeUpPCHposition_LCR.FormatIE(ie.OptionalupPCHpositionInfo, formatData, context);
                formatData.EndIE();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMulti_frequencyInfo_LCR_r7 ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMulti_frequencyInfo_LCR_r7 ie)
        {
            return "Multi_frequencyInfo_LCR_r7";
        }
    }
}
