namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_MeasuredResults_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_Error != null)
            {
                formatData.BeginIE("ue-positioning-Error", IeUE_Positioning_Error_v860ext.GetValueText(ie.Optionalue_positioning_Error));
                NORRIRA.Decoder.Text.L3.IeUE_Positioning_Error_v860ext.FormatIE(ie.Optionalue_positioning_Error, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_positioning_Ganss_MeasurementResults != null)
            {
                formatData.BeginIE("ue-positioning-Ganss-MeasurementResults", IeUE_Positioning_GANSS_MeasuredResults_v860ext.GetValueText(ie.Optionalue_positioning_Ganss_MeasurementResults));
                NORRIRA.Decoder.Text.L3.IeUE_Positioning_GANSS_MeasuredResults_v860ext.FormatIE(ie.Optionalue_positioning_Ganss_MeasurementResults, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v860ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasuredResults_v860ext ie)
        {
            return "UE_Positioning_MeasuredResults_v860ext";
        }
    }
}
