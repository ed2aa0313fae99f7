namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeAccuracyOpt
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccuracyOpt ie, FormatData formatData,
            TextDecoderContext context)
    {
        if (ie.Optionalaccuracy_1 != null)
        {
            formatData.AddField("accuracy", ie.Optionalaccuracy_1.accuracy);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccuracyOpt ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccuracyOpt ie)
    {
        return "AccuracyOpt";
    }
}
}
