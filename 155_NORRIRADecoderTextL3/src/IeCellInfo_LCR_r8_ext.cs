using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfo_LCR_r8_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfo_LCR_r8_ext ie, FormatData formatData, TextDecoderContext context)
        {
            if ((object)ie.OptionalcellSelectionReselectionInfo != null)
            {
                formatData.BeginIE("cellSelectionReselectionInfo", NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoMC_RSCP.GetValueText(ie.OptionalcellSelectionReselectionInfo));
                NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoMC_RSCP.FormatIE(ie.OptionalcellSelectionReselectionInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfo_LCR_r8_ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfo_LCR_r8_ext ie)
        {
            return "CellInfo_LCR_r8_ext";
        }
    }
}
