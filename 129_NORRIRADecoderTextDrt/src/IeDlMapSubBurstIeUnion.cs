using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapSubBurstIeUnion
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapSubBurstIeUnion ie, FormatData formatData, TextDecoderContext context)
        {
          formatData.BeginIE(IeHarqMode.GetName(ie.determinator), IeHarqMode.GetValueText(ie.determinator));	
			    IeHarqMode.FormatIE(ie.determinator, formatData, context);
			    formatData.EndIE();
			    {
          formatData.BeginIE(IeDlMapDlHarqChaseSbBrstIe.GetName(ie.DlHarqChaseIe), IeDlMapDlHarqChaseSbBrstIe.GetValueText(ie.DlHarqChaseIe));	
			    IeDlMapDlHarqChaseSbBrstIe.FormatIE(ie.DlHarqChaseIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapDlHarqIrCtcSbBrstIe.GetName(ie.DlHarqIrCtcIe), IeDlMapDlHarqIrCtcSbBrstIe.GetValueText(ie.DlHarqIrCtcIe));	
			    IeDlMapDlHarqIrCtcSbBrstIe.FormatIE(ie.DlHarqIrCtcIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapDlHarqIrCcSbBrstIe.GetName(ie.DlHarqIrCcIe), IeDlMapDlHarqIrCcSbBrstIe.GetValueText(ie.DlHarqIrCcIe));	
			    IeDlMapDlHarqIrCcSbBrstIe.FormatIE(ie.DlHarqIrCcIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapMimoDlChaseHarqSbBrstIe.GetName(ie.MimoDlChaseHarqIe), IeDlMapMimoDlChaseHarqSbBrstIe.GetValueText(ie.MimoDlChaseHarqIe));	
			    IeDlMapMimoDlChaseHarqSbBrstIe.FormatIE(ie.MimoDlChaseHarqIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapMimoDlIrHarqSbBrstIe.GetName(ie.MimoDlIrHarqIe), IeDlMapMimoDlIrHarqSbBrstIe.GetValueText(ie.MimoDlIrHarqIe));	
			    IeDlMapMimoDlIrHarqSbBrstIe.FormatIE(ie.MimoDlIrHarqIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapMimoDlIrHarqCcSbBrstIe.GetName(ie.MimoDlIrHarqCcIe), IeDlMapMimoDlIrHarqCcSbBrstIe.GetValueText(ie.MimoDlIrHarqCcIe));	
			    IeDlMapMimoDlIrHarqCcSbBrstIe.FormatIE(ie.MimoDlIrHarqCcIe, formatData, context);
			    formatData.EndIE();
			    }
			    {
          formatData.BeginIE(IeDlMapMimoDlStcHarqSbBrstIe.GetName(ie.MimoDlStcHarqIe), IeDlMapMimoDlStcHarqSbBrstIe.GetValueText(ie.MimoDlStcHarqIe));	
			    IeDlMapMimoDlStcHarqSbBrstIe.FormatIE(ie.MimoDlStcHarqIe, formatData, context);
			    formatData.EndIE();
			    }
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapSubBurstIeUnion ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapSubBurstIeUnion ie)
        {
            return "DL-MAP SubBurst IE Union";	
        }
    }
}
