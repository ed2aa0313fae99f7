namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUTCModel
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTCModel ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("utcA1", ie.utcA1);
        formatData.AddField("utcA0", ie.utcA0);
        formatData.AddField("utcTot", ie.utcTot);
        formatData.AddField("utcWNt", ie.utcWNt);
        formatData.AddField("utcDeltaTls", ie.utcDeltaTls);
        formatData.AddField("utcWNlsf", ie.utcWNlsf);
        formatData.AddField("utcDN", ie.utcDN);
        formatData.AddField("utcDeltaTlsf", ie.utcDeltaTlsf);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTCModel ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTCModel ie)
    {
        return "UTCModel";
    }
}
}
