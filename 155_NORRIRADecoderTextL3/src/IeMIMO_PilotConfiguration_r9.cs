namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMIMO_PilotConfiguration_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration_r9 ie, FormatData formatData, TextDecoderContext context)
        {
                        string s0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                s0 = "normalPattern";
            }
            else if (ie._choice_2 == 1)
            {
                s0 = "diversityPattern";
            }
            else
            {
                s0 = "ERROR Unknown choice";
            }
            formatData.AddField("secondCPICH-Pattern", s0);

            if (ie.OptionaldiversityPattern != null)
            {
                formatData.BeginIE("channelisationCode", IeChannelisationCode256.GetValueText(ie.OptionaldiversityPattern.channelisationCode));
                IeChannelisationCode256.FormatIE(ie.OptionaldiversityPattern.channelisationCode, formatData, context);
                formatData.EndIE();
            if (ie.OptionaldiversityPattern.Optionals_cpich_PowerOffset_Mimo != null)
            {
                formatData.BeginIE("s-cpich-PowerOffset-Mimo", IeS_CPICH_PowerOffset_MIMO.GetValueText(ie.OptionaldiversityPattern.Optionals_cpich_PowerOffset_Mimo));
                IeS_CPICH_PowerOffset_MIMO.FormatIE(ie.OptionaldiversityPattern.Optionals_cpich_PowerOffset_Mimo, formatData, context);
                formatData.EndIE();
            }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO_PilotConfiguration_r9 ie)
        {
            return "MIMO_PilotConfiguration_r9";
        }
    }
}
