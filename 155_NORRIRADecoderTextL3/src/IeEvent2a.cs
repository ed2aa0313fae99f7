using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeEvent2a
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2a ie , FormatData formatData, TextDecoderContext context)
    {
        formatData.BeginIE("dummy", IeThreshold.GetValueText(ie.dummy));
        ///    dummy
        IeThreshold.FormatIE(ie.dummy, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE("usedFreqW", IeW.GetValueText(ie.usedFreqW));
        ///    usedFreqW
        IeW.FormatIE(ie.usedFreqW, formatData, context);
        formatData.EndIE();
        
        formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
        ///    hysteresis
        IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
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
        
        if ((((object)(ie).OptionalnonUsedFreqParameterList) != null))
        {
           formatData.BeginIE("nonUsedFreqParameterList", IeNonUsedFreqParameterList.GetValueText(ie.OptionalnonUsedFreqParameterList));
           ///        nonUsedFreqParameterList
           IeNonUsedFreqParameterList.FormatIE(ie.OptionalnonUsedFreqParameterList, formatData, context);
           formatData.EndIE();
        }
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2a ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2a ie)
    {
        return "Event2a";
    }

}

}
