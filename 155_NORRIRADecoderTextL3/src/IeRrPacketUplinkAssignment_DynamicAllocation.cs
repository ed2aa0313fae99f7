using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrPacketUplinkAssignment_DynamicAllocation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_DynamicAllocation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Extended Dynamic Allocation", ie.ExtDynAlloc);
            if (ie.OptionalPWR != null)
            {
                formatData.AddField("P0", string.Format("{0} dB", ie.OptionalPWR.P0 * 2));
                formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalPWR.PR_MODE, PrModeTable.Lookup(ie.OptionalPWR.PR_MODE)));
            }
            formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", ie.USF_GRANULARITY, USF_GRANULARITYTable.Lookup(ie.USF_GRANULARITY)));
            if (ie.OptionalTFI != null)
            {
                formatData.AddField("UPLINK_TFI_ASSIGNMENT", ie.OptionalTFI.UPLINK_TFI_ASSIGNMENT);
            }
            if (ie.OptionalRLC != null)
            {
                formatData.AddField("RLC_DATA_BLOCKS_GRANTED", string.Format("{0} RLC data blocks", ie.OptionalRLC.RLC_DATA_BLOCKS_GRANTED + 9));
            }
            formatData.AddField("PowerControlParametersIncluded", ie.PowerControlParametersIncluded);
            formatData.BeginIE(IePacketUplinkAssignment_TimeslotAllocation.GetName(ie.TS_Alloc), IePacketUplinkAssignment_TimeslotAllocation.GetValueText(ie.TS_Alloc));
            IePacketUplinkAssignment_TimeslotAllocation.FormatIE(ie.TS_Alloc, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_DynamicAllocation ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_DynamicAllocation ie)
        {
            String output = "Dynamic allocation";
            return output;

        }
    }
}
