using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeFrequencyShortList2
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2 ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            IeFrequencyList_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2 ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList2 ie)
        {
            return "Frequency Short List 2";
        }

    }
}
