using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using Cdma = NORRIRA.Decoder.Text.Cdma;
using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEV_DO_TrafficChannelAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MessageSequence", ie.MessageSequence);
            formatData.AddField("ChannelIncluded", ie.ChannelIncluded);
            if ((ie.OptionalINCL_ChannelIncluded2 != null))
            {
                formatData.BeginIE(IeChannelRecord.GetName(ie.OptionalINCL_ChannelIncluded2.Channel), IeChannelRecord.GetValueText(ie.OptionalINCL_ChannelIncluded2.Channel));
                IeChannelRecord.FormatIE(ie.OptionalINCL_ChannelIncluded2.Channel, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("FrameOffset", ie.FrameOffset);
            formatData.AddField("DRCLength", string.Format("{0} - {1}", ie.DRCLength, Tables.DRCLengthTable.Lookup(ie.DRCLength)));
            formatData.AddField("DRCChannelGainBase", string.Format("{0} ({1} dB)", ie.DRCChannelGainBase, ie.DRCChannelGainBase / 2f));
            formatData.AddField("ACKChannelGain", string.Format("{0} ({1} dB)", ie.ACKChannelGain, ie.ACKChannelGain / 2f));
            formatData.AddField("NumPilots", ie.NumPilots);
            if ((ie.NumPilots_ARRAY != null))
            {
                formatData.BeginArray("NumPilots_ARRAY", string.Empty);
                string ArrayItemValueText = string.Empty;
                foreach (NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment.NumPilots_ARRAYElement e in ie.NumPilots_ARRAY)
                {
                    formatData.BeginArrayItem(ArrayItemValueText);
                    formatData.AddField("PilotPN", e.PilotPN);
                    formatData.AddField("SofterHandoff", e.SofterHandoff);
                    formatData.AddField("MACIndexLSBs", e.MACIndexLSBs);
                    formatData.AddField("DRCCover", e.DRCCover);
                    formatData.AddField("RABLength", string.Format("{0} - {1}", e.RABLength, Tables.RABLengthTable.Lookup(e.RABLength)));
                    formatData.AddField("RABOffset", string.Format("{0} (slots), {0} ms", e.RABOffset, e.RABOffset));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if ((ie.OptionalieEV_DO_TrafficChannelAssignment_RevA != null))
            {
                IeEV_DO_TrafficChannelAssignment_RevA.FormatIE(ie.OptionalieEV_DO_TrafficChannelAssignment_RevA, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment ie)
        {
            return "EV_DO_TrafficChannelAssignment";
        }
    }
}
