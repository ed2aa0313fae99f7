namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeInterFreqCell
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCell
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo)) ;
			IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context) ;
			formatData.EndIE();
			formatData.BeginIE("nonFreqRelatedEventResults", IeCellMeasurementEventResults.GetValueText(ie.nonFreqRelatedEventResults)) ;
			IeCellMeasurementEventResults.FormatIE(ie.nonFreqRelatedEventResults, formatData, context) ;
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCell ie)
        {
            return "InterFreqCell";
        }

    }

}
