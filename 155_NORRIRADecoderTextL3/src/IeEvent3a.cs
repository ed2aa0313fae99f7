using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeEvent3a
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent3a ie , FormatData formatData, TextDecoderContext context)
    {
        formatData.BeginIE("thresholdOwnSystem", IeThreshold.GetValueText(ie.thresholdOwnSystem));
        ///    thresholdOwnSystem
        IeThreshold.FormatIE(ie.thresholdOwnSystem, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE("w", IeW.GetValueText(ie.w));
        ///    w
        IeW.FormatIE(ie.w, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE("thresholdOtherSystem", IeThreshold.GetValueText(ie.thresholdOtherSystem));
        ///    thresholdOtherSystem
        IeThreshold.FormatIE(ie.thresholdOtherSystem, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE("hysteresis", IeHysteresis.GetValueText(ie.hysteresis));
        ///    hysteresis
        IeHysteresis.FormatIE(ie.hysteresis, formatData, context);
        formatData.EndIE();
        
        string timeToTriggerStr = string.Empty;
        timeToTriggerStr = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
        formatData.AddField("timeToTrigger", timeToTriggerStr);
        
        if ((((object)(ie).OptionalreportingCellStatus) != null))
        {
           formatData.BeginIE("reportingCellStatus", IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
           ///        reportingCellStatus
           IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
           formatData.EndIE();
        }
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent3a ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent3a ie)
    {
        return "Event3a";
    }

}

}
