namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeDGPSCorrections
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGPSCorrections ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.AddField("gpsTOW", ie.gpsTOW);
        formatData.AddField("status", ie.status);
        formatData.BeginIE("satList", IeSeqOfSatElement.GetValueText(ie.satList));
        IeSeqOfSatElement.FormatIE(ie.satList, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGPSCorrections ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGPSCorrections ie)
    {
        return "DGPSCorrections";
    }
}
}
