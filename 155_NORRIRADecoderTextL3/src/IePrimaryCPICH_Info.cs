#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePrimaryCPICH_Info
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        formatData.BeginIE("primaryScramblingCode", IePrimaryScramblingCode.GetValueText(ie.primaryScramblingCode));
        IePrimaryScramblingCode.FormatIE(ie.primaryScramblingCode, formatData, context);
        formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info ie)
    {
         return "PrimaryCPICH_Info";
    }
} // class IePrimaryCPICH_Info
} // namespace NORRIRA.Decoder.Text.L3
