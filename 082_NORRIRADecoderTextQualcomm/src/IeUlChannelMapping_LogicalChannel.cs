using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlChannelMapping_LogicalChannel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_LogicalChannel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RB Id", ie.RbId);
            formatData.AddField("RLC Id", ie.RlcId);
            formatData.AddField("RLC Mode", string.Format("{0} ({1})"
                , ie.RlcMode, Tables.UlChannelMappingRlcModeTableTable.Lookup(ie.RlcMode)));
            formatData.AddField("RRC Log Chan Id", ie.RrcLogChanId);
            formatData.AddField("Log Chan Type", string.Format("{0} ({1})"
                , ie.LogChanType, Tables.UlChannelMappingLogChanTypeTable.Lookup(ie.LogChanType)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_LogicalChannel ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_LogicalChannel ie)
        {
            return "Ul Channel Mapping - Logical Ch";
        }
    }
}
