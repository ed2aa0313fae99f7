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
public static class IeChannelisationCode256
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelisationCode256 ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelisationCode256 ie)
    {
         string text = string.Empty;

        text = string.Format("{0}", ie.ChannelisationCode256);
         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelisationCode256 ie)
    {
         return "ChannelisationCode256";
    }
} // class IeChannelisationCode256
} // namespace NORRIRA.Decoder.Text.L3
