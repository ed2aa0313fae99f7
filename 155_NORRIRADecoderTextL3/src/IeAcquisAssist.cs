namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeAcquisAssist
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcquisAssist ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.BeginIE("timeRelation", IeTimeRelation.GetValueText(ie.timeRelation));
        IeTimeRelation.FormatIE(ie.timeRelation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("acquisList", IeSeqOfAcquisElement.GetValueText(ie.acquisList));
        IeSeqOfAcquisElement.FormatIE(ie.acquisList, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAcquisAssist ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAcquisAssist ie)
    {
        return "AcquisAssist";
    }
}
}
