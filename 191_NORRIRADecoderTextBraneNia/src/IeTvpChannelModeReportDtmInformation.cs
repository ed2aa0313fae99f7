/*
 * Renders DTM information as two plain fields, uplink timeslots and then downlink timeslots, each
 * passed to AddField as stored with no lookup or conversion. GetName returns a fixed heading
 * wrapped in '#' characters, and GetValueText returns an empty value.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpChannelModeReportDtmInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportDtmInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DTM timeslots UL", ie.DTMTimeslotsUL );
            formatData.AddField("DTM timeslots DL", ie.DTMTimeslotsDL );
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportDtmInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportDtmInformation ie)
        {
            return "#IeTvpChannelModeReportDtmInformation#";
        }
    }
}
