namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprs3gAdditionalMeasurementParametersDescription2Struct
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescription2Struct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                if((ie.OptionalTRESH != null))
                {
                    formatData.AddField("FDD_REPORTING_THRESHOLD_2", ie.OptionalTRESH.FDD_REPORTING_THRESHOLD_2);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescription2Struct ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprs3gAdditionalMeasurementParametersDescription2Struct ie)
            {
                return "GPRS 3G Additional Measurement Parameters Description2 Struct";
            }
    }
}
