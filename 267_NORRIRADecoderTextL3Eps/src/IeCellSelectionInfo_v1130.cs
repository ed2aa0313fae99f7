namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectionInfo_v1130
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(Resources.q_QualMinWB_r11, IeQ_QualMin_r9.GetValueText(ie.q_QualMinWB_r11));
            IeQ_QualMin_r9.FormatIE(ie.q_QualMinWB_r11, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v1130 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellSelectionInfo_v1130 ie)
        {
            return Resources.IeCellSelectionInfo_v1130;
        }
    }
}
