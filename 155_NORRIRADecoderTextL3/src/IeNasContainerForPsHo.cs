using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasContainerForPsHo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("oldXID", string.Format("({0}) {1}", ie.oldXID, oldXIDTable.Lookup(ie.oldXID)));
            formatData.AddField("TypeOfCipheringAlgorithm", string.Format("({0}) {1}", ie.TypeOfCipheringAlgorithm, TypeOfCipheringAlgorithmTable.Lookup(ie.TypeOfCipheringAlgorithm)));
            formatData.AddField("IOV-UI Value", string.Format("{0} (Hex {0:X8})", ie.IOV_UIValue));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHo ie)
        {
            return "NasContainerForPsHo";
        }
    }
}
