namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSystemInfoAssistBTS
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS ie, FormatData formatData,
            TextDecoderContext context)
    {
        string fieldValue = string.Empty;
        if (ie._choice_2 == 0)
        {
            fieldValue = "notPresent";
        }
        else if (ie._choice_2 == 1)
        {
            fieldValue = "present";
        }
        else
        {
            fieldValue = "ERROR Unknown choice";
        }
        formatData.AddField("SystemInfoAssistBTS", fieldValue);
        if (ie.Optionalpresent != null)
        {
            formatData.BeginIE("present", IeAssistBTSData.GetValueText(ie.Optionalpresent));
            IeAssistBTSData.FormatIE(ie.Optionalpresent, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistBTS ie)
    {
        return "SystemInfoAssistBTS";
    }
}
}
