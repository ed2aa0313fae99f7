/*
 * Carries one jitter buffer report for an RTP stream: counters, playout delay figures and
 * per-event arrays, with a one-line text form.
 */
using System;
using System.Runtime.InteropServices;

namespace qvSipCommon
{
    [Guid("832B7AAF-A7F0-42B6-B066-9C2953C1A1EB")]
    public class JitterBufferReportData
    {
        public uint SSRC { set; get; }
        public uint FirstRtpSeq { set; get; }
        public uint PacketCount { set; get; }
        public uint[] LostPackets { set; get; }
        public uint[] DecodingErrors { set; get; }
        public uint[] Underruns { set; get; }
        public uint[] Overruns { set; get; }
        public uint[] SizeIncreases{ set; get; }
        public double EstimatedJitter { set; get; }
        public uint MinPlayoutDelay { set; get; }
        public uint MaxPlayoutDelay { set; get; }
        public double AvgPlayoutDelay { set; get; }
        public double AveragePacketsInJB { set; get; }

        public override string ToString()
        {
            // Estimated jitter and both averages are padded to 8 characters with 3 decimals (1.5
            // gives "   1.500"), and SSRC prints in hex. Each array prints only its Length, so all
            // five arrays must be non-null before this is called.
            return string.Format(
                "EstJit: {0,8:0.000} SSRC: 0x{1:X} PC: {2} FRS: {3} MiPD: {4} MxPD: {5} AvPD: {6,8:0.000} AvPJB: {7,8:0.000} LP: {8} DE: {9} Und: {10} Ovr: {11} SI: {12} ",
                EstimatedJitter, SSRC, PacketCount, FirstRtpSeq, MinPlayoutDelay, MaxPlayoutDelay, AvgPlayoutDelay, AveragePacketsInJB, LostPackets.Length, DecodingErrors.Length, Underruns.Length, Overruns.Length, SizeIncreases.Length);
        }
    }
}
