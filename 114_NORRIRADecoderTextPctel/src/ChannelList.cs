using System;
using System.Globalization;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Contains extension methods to convert ChannelList IE instances to FormatData instances.
    /// </summary>
    public static class ChannelList
    {
        /// <summary>
        /// Converts a ChannelList instance to a FormatData.
        /// </summary>
        /// <param name="ie">IE instance to convert.</param>
        /// <param name="formatData">FormatData instance to populate.</param>
        public static void FormatIE(this global::NORRIRA.Equipment.Frames.LANSARO.Items.ChannelList ie, FormatData formatData)
        {
            // Protocol and band codes are shown as table text, while channel ID and style below
            // are written as raw values.
            formatData.AddField("Protocol Code", String.Format(CultureInfo.InvariantCulture, "{0}", PctelProtocolCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes)ie.ProtocolCode)));
            formatData.AddField("Band Code", String.Format(CultureInfo.InvariantCulture, "{0}", PctelBandCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelBandCodes)ie.BandCode)));
            // A null channel list leaves out the Channels array entirely, rather than writing an
            // empty one.
            if(ie.Channels != null)
            {
                formatData.BeginArray("Channels", string.Empty);
                foreach(global::NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo current_channelinfo in ie.Channels)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Channel", current_channelinfo.ChannelId);
                    formatData.AddField("Style", current_channelinfo.ChannelStyleCode);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    }
}
