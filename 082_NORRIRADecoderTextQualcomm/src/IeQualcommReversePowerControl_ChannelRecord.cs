using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommReversePowerControl_ChannelRecord
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_ChannelRecord ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          formatData.AddField("ReverseChannelsRadioConfiguration", (object) ie.ReverseChannelsRadioConfiguration);
          formatData.AddField("FCH_FrameType", (object) ie.FCH_FrameType);
          formatData.AddField("ChannelType", (object) ie.ChannelType);
          if (ie.OptionalFCH != null)
            formatData.AddField("FCH_DataRate", (object) ie.OptionalFCH.FCH_DataRate);
          if (ie.OptionalSCH0 != null)
            formatData.AddField("SCH0_DataRate", (object) ie.OptionalSCH0.SCH0_DataRate);
          if (ie.OptionalSCH1 != null)
            formatData.AddField("SCH1_DataRate", (object) ie.OptionalSCH1.SCH1_DataRate);
          if (ie.OptionalDCCH != null)
            formatData.AddField("DCCH_MuxPduCategory", (object) ie.OptionalDCCH.MuxPduCategory);
          formatData.AddField("ChannelToPichPowerRatio_dBx8", (object) ie.ChannelToPichPowerRatio_dBx8);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_ChannelRecord ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_ChannelRecord ie)
        {
            return "Power Control - Channel Record";
        }
    }
}
