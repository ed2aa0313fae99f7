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
    /// TextDecoderExtension Interface IeMeasurementCapability
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCapability
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("downlinkCompressedMode", IeCompressedModeMeasCapability.GetValueText(ie.downlinkCompressedMode)) ;
			IeCompressedModeMeasCapability.FormatIE(ie.downlinkCompressedMode, formatData, context) ;
			formatData.EndIE();
			formatData.BeginIE("uplinkCompressedMode", IeCompressedModeMeasCapability.GetValueText(ie.uplinkCompressedMode)) ;
			IeCompressedModeMeasCapability.FormatIE(ie.uplinkCompressedMode, formatData, context) ;
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapability ie)
        {
            return "MeasurementCapability";
        }

    }

}
