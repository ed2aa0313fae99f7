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
public static class IeLogicalChannelByRB
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelByRB ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));
        IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
        formatData.EndIE();
        if (ie.OptionallogChOfRb != null)
        {
            formatData.AddField("logChOfRb", ie.OptionallogChOfRb);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelByRB ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelByRB ie)
    {
         return "LogicalChannelByRB";
    }
} // class IeLogicalChannelByRB
} // namespace NORRIRA.Decoder.Text.L3
