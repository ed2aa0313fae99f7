using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerBoolean
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerBoolean ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie.Value > 0)
            {
                value = "True";
            }
            else
            {
                value = "False";
            }
            formatData.AddField("Value", value);
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerBoolean ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeAsn1DerBoolean ie)
        {
            return "";
        }
    }
}
