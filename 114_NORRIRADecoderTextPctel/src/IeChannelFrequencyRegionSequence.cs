using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelFrequencyRegionSequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegionSequence ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string channelFrequencyRegionsItemName = string.Empty;
            if (null != ie.ChannelFrequencyRegions)
            {
                formatData.BeginArray("ChannelFrequencyRegions", string.Empty);
                foreach (var itr in ie.ChannelFrequencyRegions)
                {
                    formatData.BeginArrayItem(channelFrequencyRegionsItemName);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeChannelFrequencyRegion.GetName(itr.ChannelFrequencyRegion), NORRIRA.Decoder.Text.Pctel.IeChannelFrequencyRegion.GetValueText(itr.ChannelFrequencyRegion)); NORRIRA.Decoder.Text.Pctel.IeChannelFrequencyRegion.FormatIE(itr.ChannelFrequencyRegion, formatData, context); formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegionSequence ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyRegionSequence ie)
        {
            return "Channel Frequency Region Sequence";
        }

    }
}
