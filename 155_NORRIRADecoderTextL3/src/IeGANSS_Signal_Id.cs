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
public static class IeGANSS_Signal_Id
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_Signal_Id ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_Signal_Id ie)
    {
         string text = string.Empty;

        text = string.Format("{0}", ie.GANSS_Signal_Id);
         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_Signal_Id ie)
    {
         return "GANSS_Signal_Id";
    }
} // class IeGANSS_Signal_Id
} // namespace NORRIRA.Decoder.Text.L3
