namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeReferenceTime
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceTime ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.BeginIE("gpsTime", IeGPSTime.GetValueText(ie.gpsTime));
        IeGPSTime.FormatIE(ie.gpsTime, formatData, context);
        formatData.EndIE();
        if (ie.OptionalgsmTime != null)
        {
            formatData.BeginIE("gsmTime", IeGSMTime.GetValueText(ie.OptionalgsmTime));
            IeGSMTime.FormatIE(ie.OptionalgsmTime, formatData, context);
            formatData.EndIE();
        }
        if (ie.OptionalgpsTowAssist != null)
        {
            formatData.BeginIE("gpsTowAssist", IeGPSTOWAssist.GetValueText(ie.OptionalgpsTowAssist));
            IeGPSTOWAssist.FormatIE(ie.OptionalgpsTowAssist, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceTime ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceTime ie)
    {
        return "ReferenceTime";
    }
}
}
