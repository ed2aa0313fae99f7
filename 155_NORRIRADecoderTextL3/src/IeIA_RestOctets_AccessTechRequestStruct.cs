using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_AccessTechRequestStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequestStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Access technology type", string.Format("({0}) {1}", ie.AccessTechnologyType, AccessTechnologyTypeTable.Lookup(ie.AccessTechnologyType)));

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequestStruct ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequestStruct ie)
        {
            String output = "IA_RestOctets_AccessTechRequestStruct";
            return output;

        }
    }
}
