namespace NORRIRA.Decoder.Text.L3 {
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeOTD_MeasureInfo_R98_Ext
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo_R98_Ext ie, FormatData formatData,
            TextDecoderContext context)
    {
        formatData.BeginIE("otdMsrFirstSets-R98-Ext", IeOTD_MsrElementFirst_R98_Ext.GetValueText(ie.otdMsrFirstSets_R98_Ext));
        IeOTD_MsrElementFirst_R98_Ext.FormatIE(ie.otdMsrFirstSets_R98_Ext, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo_R98_Ext ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MeasureInfo_R98_Ext ie)
    {
        return "OTD_MeasureInfo_R98_Ext";
    }
}
}
