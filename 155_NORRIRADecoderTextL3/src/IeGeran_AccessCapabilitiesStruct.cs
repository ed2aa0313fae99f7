using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGeran_AccessCapabilitiesStruct
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.BeginIE(IeGeran_AccessCapabilitiesStruct_ValuePart.GetName(ie.valuePart), IeGeran_AccessCapabilitiesStruct_ValuePart.GetValueText(ie.valuePart));
            IeGeran_AccessCapabilitiesStruct_ValuePart.FormatIE(ie.valuePart, formatData, context);
            formatData.EndIE();
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_AccessCapabilitiesStruct ie)
        {
            return "Access Capabilities Struct";
        }

    }
}
