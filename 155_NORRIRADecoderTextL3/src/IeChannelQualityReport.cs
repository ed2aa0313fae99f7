namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelQualityReport
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelQualityReport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("C Value", ie.C_Value);
            formatData.AddField("RxQual", ie.RxQual);

            string strInterferenceVariance = string.Empty;
            if (ie.SIGN_VAR == 0)
            {
                strInterferenceVariance = "0 dB^2 to 0.25 dB^2";
            }
            else
            {
                strInterferenceVariance = string.Format(
                    "> {0}.{1:d2} dB^2 to {2}.{3:d2} dB^2",
                    ie.SIGN_VAR / 4,
                    ((ie.SIGN_VAR * 100) / 4) - ((ie.SIGN_VAR / 4) * 100),
                    (ie.SIGN_VAR + 1) / 4,
                    (((ie.SIGN_VAR + 1) * 100) / 4) - (((ie.SIGN_VAR + 1) / 4) * 100));
            }

            formatData.AddField("SIGN_VAR", strInterferenceVariance);
            IeInterferenceLevelArray_4bit.FormatIE(ie.interferenceLevels, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelQualityReport ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelQualityReport ie)
        {
            return "Channel Quality Report";
        }

        #endregion
    }
}
