using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeEventResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeEventResults ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-transportChannelCausingEvent", IeUL_TrCH_Identity.GetValueText(ie.ul_transportChannelCausingEvent));
            IeUL_TrCH_Identity.FormatIE(ie.ul_transportChannelCausingEvent, formatData, context);
            formatData.EndIE();

            string tmpStr = string.Empty;

            tmpStr = string.Format("{0}", TrafficVolumeEventTypeTable.Lookup(ie.trafficVolumeEventIdentity));
            formatData.AddField("trafficVolumeEventIdentity", tmpStr);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeEventResults ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeEventResults ie)
        {
            return "TrafficVolumeEventResults";
        }
    }
}
