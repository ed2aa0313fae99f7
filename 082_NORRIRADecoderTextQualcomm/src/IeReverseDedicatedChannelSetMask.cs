using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReverseDedicatedChannelSetMask
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeReverseDedicatedChannelSetMask ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.AddField("DCCH", (object) ie.DCCH);
          formatData.AddField("SCH1", (object) ie.SCH1);
          formatData.AddField("SCH0", (object) ie.SCH0);
          formatData.AddField("FCH", (object) ie.FCH);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeReverseDedicatedChannelSetMask ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeReverseDedicatedChannelSetMask ie)
        {
            return "Reverse Dedicated Channel Set Mask";
        }
    }
}
