/*
 * Renders a single signed value as one field named "Signed value", with the fixed heading "C2" and
 * an empty value text for callers that open a block around it.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeC2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeC2 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueString = string.Empty;
            // -128 becomes "n/a"; any other sbyte from -127 to 127 is printed as its decimal, so
            // -7 gives "-7".
            if(ie.value == (sbyte)-128)
            {
                valueString = "n/a";
            }
            else
            {
                valueString = string.Format("{0}", ie.value);
            }
            formatData.AddField("Signed value", valueString);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeC2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeC2 ie)
        {
            return "C2";
        }
    }
}
