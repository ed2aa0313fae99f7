using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeCipheringModeCommand_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueEnumstartRestart = string.Empty;
            valueEnumstartRestart = string.Format("{0}", CipheringAlgorithm_r7Table.Lookup(ie.startRestart));
            formatData.AddField("startRestart", valueEnumstartRestart);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand_r7 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipheringModeCommand_r7 ie)
        {
            return "CipheringModeCommand_r7";
        }
    }
}
