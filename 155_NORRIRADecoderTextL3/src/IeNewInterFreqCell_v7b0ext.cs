using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCell_v7b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_v7b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string FieldText = string.Empty;
            if (ie.intraSecondaryFreqIndicator == 0)
            {
                FieldText = "False";
            }
            else
            {
                FieldText = "True";
            }

            formatData.AddField("intraSecondaryFreqIndicator", FieldText);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_v7b0ext ie)
        {
            string FieldText = string.Empty;

            return FieldText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_v7b0ext ie)
        {
            return "NewInterFreqCell_v7b0ext";
        }
    }
}
