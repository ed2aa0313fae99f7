namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 9.1.10b
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsBepLinkQualityMeasurements
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements ie, FormatData formatData, TextDecoderContext context)
        {
            // Append OptionalGMSK if present
            if (ie.OptionalGMSK != null)
            {
                formatData.AddField("GMSK_MEAN_BEP", ie.OptionalGMSK.GMSK_MEAN_BEP);
                formatData.AddField("GMSK_CV_BEP", ie.OptionalGMSK.GMSK_CV_BEP);
            }

            // Append OptionalEIGHTPSK if present
            if (ie.OptionalEIGHTPSK != null)
            {
                formatData.AddField("8PSK_MEAN_BEP", ie.OptionalEIGHTPSK.EIGHTPSK_MEAN_BEP);
                formatData.AddField("8PSK_CV_BEP", ie.OptionalEIGHTPSK.EIGHTPSK_CV_BEP);
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsBepLinkQualityMeasurements ie)
        {
            return "BEP Link Quality Measurements";
        }

    }
}
