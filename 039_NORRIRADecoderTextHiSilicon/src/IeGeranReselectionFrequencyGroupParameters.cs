namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranReselectionFrequencyGroupParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranReselectionFrequencyGroupParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.HiSilicon.IeGeranFrequencies.GetName(ie.GeranFrequencyGroup), NORRIRA.Decoder.Text.HiSilicon.IeGeranFrequencies.GetValueText(ie.GeranFrequencyGroup));
            NORRIRA.Decoder.Text.HiSilicon.IeGeranFrequencies.FormatIE(ie.GeranFrequencyGroup, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(NORRIRA.Decoder.Text.HiSilicon.IeGeranCommonReselectionParameters.GetName(ie.GeranCommonReselectionParameters), NORRIRA.Decoder.Text.HiSilicon.IeGeranCommonReselectionParameters.GetValueText(ie.GeranCommonReselectionParameters));
            NORRIRA.Decoder.Text.HiSilicon.IeGeranCommonReselectionParameters.FormatIE(ie.GeranCommonReselectionParameters, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranReselectionFrequencyGroupParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeGeranReselectionFrequencyGroupParameters ie)
        {
            return "Ie Geran Reselection Frequency Group Parameters";
        }
    }
}
