using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeUEDiversity
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeUEDiversity ie, FormatData formatData, TextDecoderContext context)
        {
            string diversity = string.Empty;
            if (ie.Diversity != (byte)0)
            {
                diversity = "primary and secondary CPICH in same TS as P-CPICH (or SCH for primary BCH";
            }
            else
            {
                diversity = "Primary CPICH in even numbered TS and Secondary CPICH in odd numbered TS";
            }


            formatData.AddField("Diversity", diversity);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeUEDiversity ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeUEDiversity ie)
        {
            return "UE Diversity";
        }
    }
}
