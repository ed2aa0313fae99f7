#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpStatisticsUplink
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsUplink ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Time",
                                ie.Time);
            formatData.AddField("NSAPI_RAB Id",
                                ie.NSAPI_RABId);
            formatData.AddField("Total Packets",
                                ie.TotalPackets);
            formatData.AddField("Regular Header",
                                ie.RegularHeader);
            formatData.AddField("Full Header Packets",
                                ie.FullHeaderPackets);
            formatData.AddField("Compressed TCP",
                                ie.CompressedTCP);
            formatData.AddField("Compressed TCP non Delta",
                                ie.CompressedTCPnonDelta);
            formatData.AddField("Compressed non-TCP",
                                ie.CompressednonTCP);
            formatData.AddField("Context State",
                                ie.ContextState);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsUplink ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IePdcpStatisticsUplink ie)
        {
            return "Pdcp Statistics Uplink";
        }
    }
}
