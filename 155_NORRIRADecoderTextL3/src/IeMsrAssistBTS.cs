namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeMsrAssistBTS
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("bcchCarrier", ie.bcchCarrier);
        formatData.AddField("bsic", ie.bsic);
        formatData.AddField("multiFrameOffset", ie.multiFrameOffset);
        string fieldValue = string.Empty;
        if (ie.timeSlotScheme == 0)
        {
            fieldValue = "equalLength";
        }
        else if (ie.timeSlotScheme == 1)
        {
            fieldValue = "variousLength";
        }
        else
        {
            fieldValue = "ERROR Unknown enum";
        }
        formatData.AddField("timeSlotScheme", fieldValue);
        formatData.AddField("roughRTD", ie.roughRTD);
        if (ie.OptionalcalcAssistanceBTS != null)
        {
            formatData.BeginIE("calcAssistanceBTS", IeCalcAssistanceBTS.GetValueText(ie.OptionalcalcAssistanceBTS));
            IeCalcAssistanceBTS.FormatIE(ie.OptionalcalcAssistanceBTS, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrAssistBTS ie)
    {
        return "MsrAssistBTS";
    }
}
}
