using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeDlChannelMapping_LogicalChannel
    {
        public static void FormatIE(this Messages.Qualcomm.IeDlChannelMapping_LogicalChannel ie, FormatData formatData, TextDecoderContext context)
        {
            //<br>Output logical channel
            formatData.AddField("RB_ID", ie.RbId);
            formatData.AddField("RLC_ID", ie.RlcId);
            formatData.AddField("RlcMode", string.Format("{0}({1})", ie.RlcMode, UlChannelMappingRlcModeTableTable.Lookup(ie.RlcMode)));
            formatData.AddField("RRC_LOG_CHAN_ID", ie.RrcLogChanId);
            formatData.AddField("LogChanType", string.Format("{0}({1})", ie.LogChanType, DownlinkMACLogChanTypeTableTable.Lookup(ie.LogChanType)));
        }

        public static string GetValueText(this Messages.Qualcomm.IeDlChannelMapping_LogicalChannel ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeDlChannelMapping_LogicalChannel ie)
        {
            return "Downlink_Logical_Channel";
        }
    }
}
