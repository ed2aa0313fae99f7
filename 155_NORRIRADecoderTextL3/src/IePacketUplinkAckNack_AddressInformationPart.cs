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
    public static class IePacketUplinkAckNack_AddressInformationPart
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_AddressInformationPart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Uplink TFI", ie.UplinkTFI);
            if (ie.OptionalnormalNonDistPart != null)
            {
                formatData.BeginIE(IePacketUplinkAckNack_NonDistributionPart_Normal.GetName(ie.OptionalnormalNonDistPart), IePacketUplinkAckNack_NonDistributionPart_Normal.GetValueText(ie.OptionalnormalNonDistPart));
                IePacketUplinkAckNack_NonDistributionPart_Normal.FormatIE(ie.OptionalnormalNonDistPart, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalegprsNonDistPart != null)
            {
                formatData.BeginIE(IePacketUplinkAckNack_NonDistributionPart_EGPRS.GetName(ie.OptionalegprsNonDistPart), IePacketUplinkAckNack_NonDistributionPart_EGPRS.GetValueText(ie.OptionalegprsNonDistPart));
                IePacketUplinkAckNack_NonDistributionPart_EGPRS.FormatIE(ie.OptionalegprsNonDistPart, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_AddressInformationPart ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_AddressInformationPart ie)
        {
            return "Address Information Part";
        }
    }
}
