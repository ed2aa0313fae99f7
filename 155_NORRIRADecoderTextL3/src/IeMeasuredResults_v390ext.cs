using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResults_v390ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v390ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-positioning-MeasuredResults-v390ext", IeUE_Positioning_MeasuredResults_v390ext.GetValueText(ie.ue_positioning_MeasuredResults_v390ext));
            IeUE_Positioning_MeasuredResults_v390ext.FormatIE(ie.ue_positioning_MeasuredResults_v390ext, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v390ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v390ext ie)
        {
            return "MeasuredResults_v390ext";
        }
    }
}
