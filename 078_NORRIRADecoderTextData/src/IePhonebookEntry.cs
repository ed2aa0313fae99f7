using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhonebookEntry
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePhonebookEntry ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Phonebook Entry", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.phonebookEntry));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.phonebookEntry, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePhonebookEntry ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePhonebookEntry ie)
        {
            return "Phonebook Entry";
        }
    }
}
