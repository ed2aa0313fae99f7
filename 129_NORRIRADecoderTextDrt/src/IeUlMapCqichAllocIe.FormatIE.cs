using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeUlMapCqichAllocIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cid", ie.Cid);
            formatData.AddField("uiuc", ie.Uiuc);
            formatData.AddField("extendedUiuc", ie.ExtendedUiuc);
            formatData.AddField("length", ie.Length);
            formatData.AddField("cqichId", ie.CqichId);
            formatData.AddField("allocOffset", ie.AllocOffset);
            formatData.AddField("period", ie.Period);
            formatData.AddField("frameOffset", ie.FrameOffset);
            formatData.AddField("duration", ie.Duration);
            formatData.AddField("reportConfigInc", ie.ReportConfigInc);
            formatData.BeginIE(IeUlMapReportConfig.GetName(ie.ReportConfigInfo), IeUlMapReportConfig.GetValueText(ie.ReportConfigInfo));
            IeUlMapReportConfig.FormatIE(ie.ReportConfigInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("mimo_perm_feedback_cycle", ie.MimoPermFeedbackCycle);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichAllocIe ie)
        {
            return "ie_ul_map_cqich_alloc";
        }

    }
}
