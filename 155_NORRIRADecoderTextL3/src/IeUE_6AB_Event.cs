using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUE_6AB_Event
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_6AB_Event ie , FormatData formatData, TextDecoderContext context)
    {
        string timeToTriggerStr = string.Empty;
        timeToTriggerStr = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
        formatData.AddField("timeToTrigger", timeToTriggerStr);
        
        formatData.BeginIE("transmittedPowerThreshold", IeTransmittedPowerThreshold.GetValueText(ie.transmittedPowerThreshold));
        ///    transmittedPowerThreshold
        IeTransmittedPowerThreshold.FormatIE(ie.transmittedPowerThreshold, formatData, context);
        formatData.EndIE();
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_6AB_Event ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_6AB_Event ie)
    {
        return "UE_6AB_Event";
    }

}

}
