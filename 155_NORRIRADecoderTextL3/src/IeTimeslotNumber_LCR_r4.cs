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
public static class IeTimeslotNumber_LCR_r4
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 ie)
    {
         string text = string.Empty;

        text = string.Format("{0}", ie.TimeslotNumber_LCR_r4);
         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_LCR_r4 ie)
    {
         return "TimeslotNumber_LCR_r4";
    }
} // class IeTimeslotNumber_LCR_r4
} // namespace NORRIRA.Decoder.Text.L3
