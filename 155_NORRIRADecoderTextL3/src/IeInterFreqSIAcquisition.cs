namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqSIAcquisition
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqSIAcquisition ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo));
            IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
            formatData.EndIE();
            string fieldValue = string.Empty;
            if (ie._choice_2 == 0)
            {
                fieldValue = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                fieldValue = "tdd";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", fieldValue);

            if (ie.OptionalfddprimaryScramblingCode != null)
            {
                formatData.BeginIE("primaryScramblingCode", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddprimaryScramblingCode));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalfddprimaryScramblingCode, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqSIAcquisition ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeInterFreqSIAcquisition ie)
        {
            return "InterFreqSIAcquisition";
        }
    }
}
