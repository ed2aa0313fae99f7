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
public static class IeExplicitDiscard
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExplicitDiscard ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        string text = string.Empty;
        text = string.Format("{0}", Tables.TimerMRWTable.Lookup(ie.timerMRW));
        formatData.AddField("timerMRW", text);
        text = string.Empty;
        text = string.Format("{0}", Tables.TimerDiscardTable.Lookup(ie.timerDiscard));
        formatData.AddField("timerDiscard", text);
        text = string.Empty;
        text = string.Format("{0}", Tables.MaxMRWTable.Lookup(ie.maxMRW));
        formatData.AddField("maxMRW", text);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExplicitDiscard ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExplicitDiscard ie)
    {
         return "ExplicitDiscard";
    }
} // class IeExplicitDiscard
} // namespace NORRIRA.Decoder.Text.L3
