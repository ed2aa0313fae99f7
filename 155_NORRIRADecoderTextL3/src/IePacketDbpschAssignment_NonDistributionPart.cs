using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketDbpschAssignment_NonDistributionPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart ie, FormatData formatData, TextDecoderContext context)
        {
            IePacketDbpschAssignment_NonDistributionPart_Contents.FormatIE(ie.contents, formatData, context);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart ie)
        {
            return "PacketDbpschAssignment_NonDistributionPart";
        }
    }
}
