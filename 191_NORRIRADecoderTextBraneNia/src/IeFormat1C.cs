using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFormat1C
    {
        public static  void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1C ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalGapValue != null)
            {
                formatData.AddField("Optional_Gap_value", ie.OptionalGapValue);
            }
            formatData.AddField("resource_block_assignment", ie.resourceBlockAssignment);
            formatData.AddField("Transport_block_size_index", ie.TransportBlockSizeIndex);
        }

        public static  string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1C ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeFormat1C ie)
        {
            return "Format_1C";
        }
    }
}
