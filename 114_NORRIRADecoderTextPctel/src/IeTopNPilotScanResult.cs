using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTopNPilotScanResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeTopNPilotScanResult ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string unionIdText = string.Empty;
            if (ie.ChannelPilotBlocks != null)
            {
                formatData.BeginArray("ChannelPilotBlocks", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Pctel.IeTopNPilotScanResult.ChannelPilotBlocksElement item in ie.ChannelPilotBlocks)
                {
                    formatData.BeginArrayItem(unionIdText);
                    formatData.BeginIE(IeChannelPilotBlock.GetName(item.ChannelPilotBlock), IeChannelPilotBlock.GetValueText(item.ChannelPilotBlock));
                    IeChannelPilotBlock.FormatIE(item.ChannelPilotBlock, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeTopNPilotScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeTopNPilotScanResult ie)
        {
            return "TopN Pilot Scan Result";
        }
    }
}
