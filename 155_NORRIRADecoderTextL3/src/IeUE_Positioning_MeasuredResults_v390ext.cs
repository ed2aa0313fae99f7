namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeUE_Positioning_MeasuredResults_v390ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v390ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-Positioning-OTDOA-Measurement-v390ext", ie.ue_Positioning_OTDOA_Measurement_v390ext.GetValueText());
            IeUE_Positioning_OTDOA_Measurement_v390ext.FormatIE(ie.ue_Positioning_OTDOA_Measurement_v390ext, formatData, context);
            formatData.EndIE();
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v390ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v390ext ie)
        {
            return "UE_Positioning_MeasuredResults_v390ext";
        }
    }

}
