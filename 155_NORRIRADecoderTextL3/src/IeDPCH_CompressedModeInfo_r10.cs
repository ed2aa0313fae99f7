using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDPCH_CompressedModeInfo_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo_r10 ie, FormatData formatData, TextDecoderContext context)
        {

            // Mandatory -  (SEQUENCE)
            formatData.BeginIE("tgp-SequenceList", IeTGP_SequenceList_r10.GetValueText(ie.tgp_SequenceList));
            ie.tgp_SequenceList.FormatIE(formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo_r10 ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDPCH_CompressedModeInfo_r10 ie)
        {
            return "DPCH_CompressedModeInfo_r10";
        }
    }
}
