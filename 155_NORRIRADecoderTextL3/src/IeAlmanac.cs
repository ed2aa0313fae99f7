namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeAlmanac
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlmanac ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("alamanacWNa", ie.alamanacWNa);
        formatData.BeginIE("almanacList", IeSeqOfAlmanacElement.GetValueText(ie.almanacList));
        IeSeqOfAlmanacElement.FormatIE(ie.almanacList, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAlmanac ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAlmanac ie)
    {
        return "Almanac";
    }
}
}
