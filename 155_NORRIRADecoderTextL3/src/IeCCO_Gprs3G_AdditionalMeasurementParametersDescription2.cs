namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 12.24
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalFDD != null)
            {
                formatData.AddField("FDD_REPORTING_THRESHOLD_2", ie.OptionalFDD.FDD_REPORTING_THRESHOLD_2);
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_Gprs3G_AdditionalMeasurementParametersDescription2 ie)
        {
            return "GPRS 3G Additional Measurement Parameters 2";
        }

    }
}
