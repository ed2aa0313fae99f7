using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_AccessTechRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequest ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayIndex = string.Empty;
            if (ie.atr != null)
            {
                formatData.BeginArray("atr", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequestStruct item in ie.atr)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.BeginIE("atr", IeIA_RestOctets_AccessTechRequestStruct.GetValueText(item));
                    IeIA_RestOctets_AccessTechRequestStruct.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequest ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_AccessTechRequest ie)
        {
            String output = "IA_RestOctets_AccessTechRequest";
            return output;

        }
    }
}
