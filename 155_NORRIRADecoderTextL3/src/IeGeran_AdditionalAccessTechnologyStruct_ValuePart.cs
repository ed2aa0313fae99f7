using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGeran_AdditionalAccessTechnologyStruct_ValuePart
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_AdditionalAccessTechnologyStruct_ValuePart ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("Access Technology Type", string.Format("({0}) {1}", ie.accessTechnologyType, AccessTechTypeTable.Lookup(ie.accessTechnologyType)));
            formatData.AddField("GMSK Power Class", ie.gmskPowerClass);
            formatData.AddField("8-PSK Power Class", string.Format("({0}) {1}", ie._8pskPowerClass, _8PskPowerClassTable.Lookup(ie._8pskPowerClass)));
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_AdditionalAccessTechnologyStruct_ValuePart ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_AdditionalAccessTechnologyStruct_ValuePart ie)
        {
            return "ValuePart";
        }

    }
}
