using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeIuModeIntegrityProtectionAlgorithmCapabilityStruct
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeIntegrityProtectionAlgorithmCapabilityStruct ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("UIA1 Support", string.Format("({0}) {1}", ie.uia1Support, uiaSupportTable.Lookup(ie.uia1Support)));
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeIntegrityProtectionAlgorithmCapabilityStruct ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeIntegrityProtectionAlgorithmCapabilityStruct ie)
        {
            return "Iu Mode Integrity Protection Algorithm Capability Struct";
        }

    }
}
