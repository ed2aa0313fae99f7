namespace NORRIRA.Decoder.Text.L3Eps
{
using System.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeDeltaTxD_OffsetListPUCCH_v1130
{
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_v1130 ie, FormatData formatData, TextDecoderContext context)
    {
        string result = string.Empty;

        if ((int)ie.deltaTxD_OffsetPUCCH_Format1bCS_r11 == 0)
            result = "n0";
        else
        if ((int)ie.deltaTxD_OffsetPUCCH_Format1bCS_r11 == 1)
            result = "n1";
        else
            result = "UNKNOWN VALUE";

        formatData.AddField("deltaTxD_OffsetPUCCH-Format1bCS-r11", result);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_v1130 ie)
    {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeDeltaTxD_OffsetListPUCCH_v1130 ie)
    {
        return "DeltaTxD-OffsetListPUCCH-v1130";
    }
}
}
