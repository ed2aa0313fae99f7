/*
 * Holds one packet's sequence number, RTP timestamp and millisecond arrival time. From two such
 * packets it derives the RTP clock step per packet, and from one it derives a transit value.
 * Distances take the shorter way round the counter, so a wrap of the 16-bit sequence number or the
 * 32-bit timestamp still gives a small gap.
 */
using System;

internal class PacketTimings
{
    public PacketTimings(ushort qdjSequenceNumber, uint rtpTimestamp, ulong millisecondsTimestamp)
    {
        QdjSequenceNumber = qdjSequenceNumber;
        RtpTimestamp = rtpTimestamp;
        MillisecondsTimestamp = millisecondsTimestamp;
    }

    /// <summary>
    /// Joins the two 32-bit halves into one 64-bit value; for example, high 1 and low 5 give
    /// 4294967301.
    /// </summary>
    public PacketTimings(ushort qdjSequenceNumber, uint rtpTimestamp, uint millisecondsTimestampHigh, uint millisecondsTimestampLow)
        : this(qdjSequenceNumber, rtpTimestamp, (ulong)millisecondsTimestampHigh << 32 | millisecondsTimestampLow)
    {
    }

    public bool TryCalculateRtpTimestampStepsize(PacketTimings other, out uint rtpTimestampStepsize)
    {
        ushort num = DistanceWithWraparound(QdjSequenceNumber, other.QdjSequenceNumber);
        
        // A zero sequence gap returns false instead of dividing by zero, and so does a timestamp
        // gap that is not an exact multiple; for example, sequences 10 and 12 with timestamps 1000
        // and 1320 give 320 / 2 = 160.
        if (num != 0)
        {
            uint num2 = DistanceWithWraparound(RtpTimestamp, other.RtpTimestamp);
            if (num2 % num == 0)
            {
                rtpTimestampStepsize = num2 / num;
                return true;
            }
        }
        
        rtpTimestampStepsize = 0u;
        return false;
    }

    public double CalculateTransit(double millisecondsPerRtpClock)
    {
        // Takes the absolute difference between arrival time and the RTP timestamp in
        // milliseconds; this step does no wraparound handling.
        return Math.Abs(MillisecondsTimestamp - ((double)RtpTimestamp * millisecondsPerRtpClock));
    }

    public uint RtpTimestamp { get; private set; }

    private ushort QdjSequenceNumber { get; set; }

    private ulong MillisecondsTimestamp { get; set; }

    private static ushort DistanceWithWraparound(ushort a, ushort b)
    {
        int num = (a > b) ? (a - b) : (b - a);
        ushort result = (ushort)num;
        
        // A raw gap above half the range means the shorter path crosses the wrap; for example,
        // 65530 and 4 give a raw 65526, which becomes 10.
        if (result > 32767)
        {
            return (ushort)(0 - result);
        }
        
        return result;
    }

    private static uint DistanceWithWraparound(uint a, uint b)
    {
        uint num = ((a > b) ? (a - b) : (b - a));
        
        if (num > 2147483647u)
        {
            return (0 - num);
        }
        
        return num;
    }
}
