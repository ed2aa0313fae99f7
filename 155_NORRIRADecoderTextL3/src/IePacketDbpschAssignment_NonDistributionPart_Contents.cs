using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketDbpschAssignment_NonDistributionPart_Contents
    {
        public static void FormatIE(this Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart_Contents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeChannelDescriptionStruct_11_2_5b.GetName(ie.channelDescription), IeChannelDescriptionStruct_11_2_5b.GetValueText(ie.channelDescription));
            IeChannelDescriptionStruct_11_2_5b.FormatIE(ie.channelDescription, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalTA != null))
            {
                formatData.AddField("Timing Advance", ie.OptionalTA.timingAdvance);
            }
            formatData.BeginIE(IeNetworkResponseTimesStruct_11_2_5b.GetName(ie.networkResponseTimes), IeNetworkResponseTimesStruct_11_2_5b.GetValueText(ie.networkResponseTimes));
            IeNetworkResponseTimesStruct_11_2_5b.FormatIE(ie.networkResponseTimes, formatData, context);
            formatData.EndIE();
        }
        public static String GetValueText(this Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart_Contents ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePacketDbpschAssignment_NonDistributionPart_Contents ie)
        {
            return "PacketDbpschAssignment_NonDistributionPart_Contents";
        }
    }
}
