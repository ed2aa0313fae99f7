using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcChannelRequestDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Peak throughput class", string.Format("({0}) {1}", ie.PeakThroughputClass, PeakThroughput_NwToMsTable.Lookup(ie.PeakThroughputClass)));
            formatData.AddField(@"Radio Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", ie.RadioPriority + 1));
            formatData.AddField(@"RLC Mode", string.Format("({0}) {1}", ie.RlcMode, RlcModeTable.Lookup(ie.RlcMode)));
            formatData.AddField(@"LLC PDU Type", string.Format("({0}) {1}", ie.LlcPduType, LlcPduTypeTable.Lookup(ie.LlcPduType)));
            formatData.AddField(@"RLC Octet Count", ie.RlcOctetCount);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRlcChannelRequestDescription ie)
        {
            return "Channel Request Description";
        }
    }
}
