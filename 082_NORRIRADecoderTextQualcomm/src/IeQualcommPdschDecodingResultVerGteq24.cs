using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPdschDecodingResultVerGteq24
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 ie, FormatData formatData, TextDecoderContext context)
        {
            string value1 = string.Empty;
            if (ie.HarqRecords != null)
            {
                formatData.BeginArray(@"Harq Records", string.Empty);
                foreach (var iePdschHarqRecord in ie.HarqRecords)
                {
                    formatData.BeginArrayItem(value1);
                    formatData.AddField(@"Subframe Offset", iePdschHarqRecord.SubframeOffset);
                    formatData.AddField(@"PDSCH Channel Id", iePdschHarqRecord.PdschChannelId);
                    formatData.AddField(@"HARQ Id", iePdschHarqRecord.HarqId);
                    string value2 = string.Empty;
                    value2 = string.Format(@"{0}", LtePdschRntiTypeTable.Lookup(iePdschHarqRecord.RntiType));
                    formatData.AddField(@"PDSCH Rnti Type", value2);
                    formatData.AddField(@"System Information Messages Number", iePdschHarqRecord.SystemInformationMsgNumber);
                    formatData.AddField(@"System Information Mask", iePdschHarqRecord.SystemInformationMask);
                    formatData.AddField(@"Harq Log Status", iePdschHarqRecord.HarqLogStatus);
                    formatData.AddField(@"Code Word Swap", iePdschHarqRecord.CodeWordSwap);
                    formatData.AddField(@"Number of Streams", iePdschHarqRecord.NumberOfStreams);
                    if (iePdschHarqRecord.OptionalEq41 != null)
                    {
                        formatData.AddField(@"Demap SIC status", iePdschHarqRecord.OptionalEq41.DemapSicStatus);
                    }
                    string value3 = string.Empty;
                    if (iePdschHarqRecord.StreamRecords != null)
                    {
                        formatData.BeginArray(@"IePdschStreamInfo", string.Empty);
                        foreach (var iePdschStreamInfo in iePdschHarqRecord.StreamRecords)
                        {
                            formatData.BeginArrayItem(value3);
                            string value4 = string.Empty;
                            value4 = string.Format(@"{0}", iePdschStreamInfo.TransportBlockCrc);
                            formatData.AddField(@"Transport Block Crc", value4);
                            formatData.AddField(@"Ndi", iePdschStreamInfo.Ndi);
                            formatData.AddField(@"Code Block Size Plus In Bits", iePdschStreamInfo.CodeBlockSizePlusInBits);
                            formatData.AddField(@"Num Code Block Plus", iePdschStreamInfo.NumCodeBlockPlus);
                            formatData.AddField(@"Max TDEC iter used in turbo decode", iePdschStreamInfo.MaxTdecIter);
                            formatData.AddField(@"Retransmission Number", iePdschStreamInfo.RetransmissionNumber);
                            formatData.AddField(@"Redundancy Version ID", iePdschStreamInfo.Rvid);
                            formatData.AddField(@"companding stats", iePdschStreamInfo.CompandingStats);
                            string value5 = string.Empty;
                            value5 = string.Format(@"{0}", iePdschStreamInfo.HarqCombining);
                            formatData.AddField(@"Harq Combining", value5);
                            formatData.AddField(@"Decode TB CRC", iePdschStreamInfo.DecodeTbCrc);
                            if (iePdschStreamInfo.OptionalLt41 != null)
                            {
                                formatData.AddField(@"Number of RE", iePdschStreamInfo.OptionalLt41.NumRe);
                                formatData.AddField(@"CodeWord Index", iePdschStreamInfo.OptionalLt41.CodeWordIndex);
                            }
                            if (iePdschStreamInfo.OptionalGtEq41 != null)
                            {
                                formatData.AddField(@"Number of RE", iePdschStreamInfo.OptionalGtEq41.NumRe);
                                formatData.AddField(@"CodeWord Index", iePdschStreamInfo.OptionalGtEq41.CodeWordIndex);
                            }
                            if (iePdschStreamInfo.OptionalVer25 != null)
                            {
                                formatData.AddField(@"LLRE Scale", iePdschStreamInfo.OptionalVer25.LlreScale);
                            }
                            if (iePdschStreamInfo.OptionalLt101 != null)
                            {
                                string value6 = string.Empty;
                                if (iePdschStreamInfo.OptionalLt101.EnergyMetrics != null)
                                {
                                    formatData.BeginArray(@"Energy Metrics", string.Empty);
                                    foreach (var ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric in iePdschStreamInfo.OptionalLt101.EnergyMetrics)
                                    {
                                        formatData.BeginArrayItem(value6);
                                        formatData.AddField(@"Energy Metric", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.EnergyMetric);
                                        formatData.AddField(@"Iteration Num", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.IterationNum);
                                        string value7 = string.Empty;
                                        value7 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.CodeBlockCrcPass);
                                        formatData.AddField(@"Code Block Crc Pass", value7);
                                        string value8 = string.Empty;
                                        value8 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.LteEarlyTerminationFlag);
                                        formatData.AddField(@"Lte Early Termination Flag", value8);
                                        string value9 = string.Empty;
                                        value9 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.HarqCombineEnable);
                                        formatData.AddField(@"Harq Combine enable", value9);
                                        formatData.AddField(@"Deint Decode Bypass", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.DeintDecodeBypass);
                                        formatData.EndArrayItem();
                                    }
                                    formatData.EndArray();
                                }
                            }
                            if (iePdschStreamInfo.OptionalEq101 != null)
                            {
                                string value10 = string.Empty;
                                if (iePdschStreamInfo.OptionalEq101.EnergyMetrics != null)
                                {
                                    formatData.BeginArray(@"Energy Metrics", string.Empty);
                                    foreach (var ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric in iePdschStreamInfo.OptionalEq101.EnergyMetrics)
                                    {
                                        formatData.BeginArrayItem(value10);
                                        formatData.AddField(@"Energy Metric", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.EnergyMetric);
                                        formatData.AddField(@"Iteration Num", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.IterationNum);
                                        string value11 = string.Empty;
                                        value11 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.CodeBlockCrcPass);
                                        formatData.AddField(@"Code Block Crc Pass", value11);
                                        string value12 = string.Empty;
                                        value12 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.LteEarlyTerminationFlag);
                                        formatData.AddField(@"Lte Early Termination Flag", value12);
                                        string value13 = string.Empty;
                                        value13 = string.Format(@"{0}", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.HarqCombineEnable);
                                        formatData.AddField(@"Harq Combine enable", value13);
                                        formatData.AddField(@"Deint Decode Bypass", ieHsStreamInfoPdschDecodingResultVer13EnergyMetricsMetric.DeintDecodeBypass);
                                        formatData.EndArrayItem();
                                    }
                                    formatData.EndArray();
                                }
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPdschDecodingResultVerGteq24 ie)
        {
            return @"QCOMM PDSCH Decoding Results Versions >= 24";
        }
    }
}
