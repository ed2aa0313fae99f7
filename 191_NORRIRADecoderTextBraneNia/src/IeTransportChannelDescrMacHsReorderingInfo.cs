using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeTransportChannelDescrMacHsReorderingInfo
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelDescrMacHsReorderingInfo
    {
        public static void FormatIE(this Messages.BraneNia.IeTransportChannelDescrMacHsReorderingInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"QID
", ie.QueueId
);
            formatData.AddField(@"FlowId
", ie.FlowId
);
            formatData.AddField(@"ReleaseTimer
", string.Format("{0} ms", ie.ReleaseTimer * 10) // The actual value of the timer is calculated as defined in 3GPP TS 25.331 (10.3.6.88).
);
            formatData.AddField(@"WindowSize
", ie.WindowSize
);
            string sizeInfoIndexType = string.Empty;
            if (ie.SizeInfo != null)
            {
                formatData.BeginArray(@"MACd-PDUSizeInfo", string.Empty);
                foreach (var entry in ie.SizeInfo)
                {
                    formatData.BeginArrayItem(sizeInfoIndexType);
                    formatData.AddField(@"MAC-d PDU Size (in bits)", entry.info);
                    formatData.AddField(@"MAC-d PDU Size Index", entry.Index
);
                    formatData.EndArrayItem();
                }
                formatData.EndArray(); //  formatData.BeginArray(@"MACd-PDUSizeInfo", string.Empty);
            } //  if (ie.SizeInfo != null)
        }

        public static string GetValueText(this Messages.BraneNia.IeTransportChannelDescrMacHsReorderingInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeTransportChannelDescrMacHsReorderingInfo ie)
        {
            return @"TransportChannelDescrMacHsReorderingInfo";
        }
    }
}
