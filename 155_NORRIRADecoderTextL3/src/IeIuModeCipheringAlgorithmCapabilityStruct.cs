using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeIuModeCipheringAlgorithmCapabilityStruct
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeCipheringAlgorithmCapabilityStruct ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("UEA0 Support", string.Format("({0}) {1}", ie.uea0Support, ueaSupportTable.Lookup(ie.uea0Support)));
            formatData.AddField("UEA1 Support", string.Format("({0}) {1}", ie.uea1Support, ueaSupportTable.Lookup(ie.uea1Support)));
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeCipheringAlgorithmCapabilityStruct ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeCipheringAlgorithmCapabilityStruct ie)
        {
            return "Iu Mode Ciphering Algorithm Capability Struct";
        }

    }
}
