using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeForwardDedicatedChannelSetMask
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeForwardDedicatedChannelSetMask ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("# SCCH Channels", ie.NumScch);
            formatData.AddField("DCCH", ie.DCCH);
            formatData.AddField("1st SCH", ie.SCH1);
            formatData.AddField("0th SCH", ie.SCH0);
            formatData.AddField("FCH", ie.FCH);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeForwardDedicatedChannelSetMask ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeForwardDedicatedChannelSetMask ie)
        {
            return "Forward Dedicated Channel Set Mask";
        }
    }
}
