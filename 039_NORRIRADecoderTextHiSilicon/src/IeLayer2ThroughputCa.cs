namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLayer2ThroughputCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Time Stamp", string.Format("0x{0:X8}", ie.RawUptime));
            formatData.AddField("radioFrameNumber", (ie.RadioFrameNumber));
            formatData.AddField("subframeNumber", (ie.SubframeNumber));
            formatData.AddField("reportPeriod", (ie.ReportPeriod));
            formatData.AddField("applicationUplinkThroughput", (ie.ApplicationUplinkThroughput));
            formatData.AddField("applicationDownlinkThroughput", (ie.ApplicationDownlinkThroughput));
            formatData.AddField("PdcpUplinkThroughput", (ie.PdcpUplinkThroughput));
            formatData.AddField("PdcpDownlinkThroughput", (ie.PdcpDownlinkThroughput));
            formatData.AddField("RlcUplinkThroughput", (ie.RlcUplinkThroughput));
            formatData.AddField("RlcDownlinkThroughput", (ie.RlcDownlinkThroughput));
            formatData.AddField("MacUplinkThroughput", (ie.MacUplinkThroughput));
            formatData.AddField("MacDownlinkThroughput", (ie.MacDownlinkThroughput));

            if (null != ie.DrbThroughputList)
            {
                // DrbThroughputList (array)
                {
                    formatData.BeginArray("DrbThroughputList", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa.DrbThroughputListElement item in ie.DrbThroughputList)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("drbId", (item.DrbId));
                        formatData.AddField("rbUplinkThrougput", (item.RbUplinkThroughput));
                        formatData.AddField("rbDownlinkThroughput", (item.RbDownlinkThroughput));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (null != ie.stCaCellStatus)
            {
                // stCaCellStatus (array)
                {
                    formatData.BeginArray("stCaCellStatus", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa.stCaCellStatusElement item in ie.stCaCellStatus)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("uLConfigured", (item.uLConfigured));
                        formatData.AddField("dLConfigured", (item.dLConfigured));
                        string isCarrierValidText = string.Empty;
                        isCarrierValidText = string.Format("0x{0:X8}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(item.IsCarrierValid));
                        formatData.AddField("isCarrierValid", isCarrierValidText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (null != ie.stMacThroughput)
            {
                // stMacThroughput (array)
                {
                    formatData.BeginArray("stMacThroughput", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa.stMacThroughputElement item in ie.stMacThroughput)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("macUplinkThroughputPerCarrier", (item.MacUplinkThroughputPerCarrier));
                        formatData.AddField("macDownlinkThroughPerCarrier", (item.MacDownlinkThroughPerCarrier));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeLayer2ThroughputCa ie)
        {
            // Returns the standardized name of the IE.
            return "IELAYER2_THROUGHPUT_CA";
        }
    }
}
