namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRxfeCrsRelativePowerEstimate {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRxfeCrsRelativePowerEstimate ie, FormatData formatData, TextDecoderContext context) {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRxfeCrsRelativePowerEstimate ie) {
            var valueString = string.Empty;
            
            if (ie.OptionalValue != null) {
                valueString = string.Format("{0} index",ie.OptionalValue);

            } else {
                valueString = "Undefined, RSRQ filter state is uninitialized";
            }

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRxfeCrsRelativePowerEstimate ie) {
            return "Downlink Relative Power Estimate Filtered";
        }
    }
}
