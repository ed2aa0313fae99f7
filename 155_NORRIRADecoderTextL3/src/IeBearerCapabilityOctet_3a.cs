using System;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBearerCapabilityOctet_3a
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet_3a ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Coding", $"({ie.Coding}) {NORRIRA.Decoder.Text.L3.Tables.BC_CodingTable.Lookup(ie.Coding)}");
            formatData.AddField("CTM", $"({ie.CTM}) {NORRIRA.Decoder.Text.L3.Tables.BC_CTMTable.Lookup(ie.CTM)}");
            formatData.AddField("Speech Version Indication", $"({ie.SpeechVersionIndication}) {NORRIRA.Decoder.Text.L3.Tables.BC_SpeechVersionIndicationTable.Lookup(ie.SpeechVersionIndication)}");
            var Optionalo3B = ie.Optionalo3B;
            
            {
            if (Optionalo3B != null)
            {
            var Optionalo3B__index = string.Empty;
            formatData.BeginArray("Octet(s) 3b etc", string.Empty);
            foreach (var Optionalo3B__element in Optionalo3B)
            {
            formatData.BeginArrayItem(Optionalo3B__index);
            formatData.AddField("Coding", $"({Optionalo3B__element.Coding}) {NORRIRA.Decoder.Text.L3.Tables.BC_CodingTable.Lookup(Optionalo3B__element.Coding)}");
            formatData.AddField("Speech Version Indication", $"({Optionalo3B__element.SpeechVersionIndication}) {NORRIRA.Decoder.Text.L3.Tables.BC_SpeechVersionIndicationTable.Lookup(Optionalo3B__element.SpeechVersionIndication)}");
            formatData.EndArrayItem();
            }
            formatData.EndArray();
            }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet_3a ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet_3a ie)
        {
            return "BearerCapabilityOctet_3a";
        }
    }
}
