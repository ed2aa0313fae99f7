using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFastForwardPowerControl_FrameInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_FrameInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Power Decision History", ie.PowerDecisionHistory);
            if (ie.OptionalFCH != null)
            {
                formatData.AddField("FCH Power", ie.OptionalFCH.FCH_Power);
                formatData.AddField("FCH Format", ie.OptionalFCH.FCH_FrameType);
                formatData.AddField("FCH Encoder Packet Size", ie.OptionalFCH.FCH_FrameRate);
            }
            if (ie.OptionalSCH0 != null)
            {
                formatData.AddField("SCH0 Power", ie.OptionalSCH0.SCH0_Power);
                formatData.AddField("SCH0 Encoder Packet Size", ie.OptionalSCH0.SCH0_FrameRate);
            }
            if (ie.OptionalSCH1 != null)
            {
                formatData.AddField("SCH1 Power", ie.OptionalSCH1.SCH1_Power);
                formatData.AddField("SCH1 Encoder Packet Size", ie.OptionalSCH1.SCH1_FrameRate);
            }
            if (ie.OptionalDCCH != null)
            {
                formatData.AddField("DCCH Power", ie.OptionalDCCH.DCCH_Power);
                formatData.AddField("DCCH MUX PDU Category", ie.OptionalDCCH.DCCH_MuxPduCategory);
            }
            if (ie.OptionalSCH != null)
                formatData.AddField("SCH Delta", ie.OptionalSCH.SCH_Delta);
            if (ie.OptionalSCCH != null)
            {
                formatData.AddField("SCCH7 Encoder Packet Size", ie.OptionalSCCH.SCCH7);
                formatData.AddField("SCCH6 Encoder Packet Size", ie.OptionalSCCH.SCCH6);
                formatData.AddField("SCCH5 Encoder Packet Size", ie.OptionalSCCH.SCCH5);
                formatData.AddField("SCCH4 Encoder Packet Size", ie.OptionalSCCH.SCCH4);
                formatData.AddField("SCCH3 Encoder Packet Size", ie.OptionalSCCH.SCCH3);
                formatData.AddField("SCCH2 Encoder Packet Size", ie.OptionalSCCH.SCCH2);
                formatData.AddField("SCCH1 Encoder Packet Size", ie.OptionalSCCH.SCCH1);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_FrameInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFastForwardPowerControl_FrameInfo ie)
        {
            return "FPC Frame Info";
        }
    }
}
