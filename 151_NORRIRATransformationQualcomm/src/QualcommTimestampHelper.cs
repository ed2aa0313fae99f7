/*
 * Converts a Qualcomm log record's timestamp into the 8-byte timestamp field of an IP sniffer
 * header. With the optional log record header present, the counter counts 1.25 ms ticks from
 * 1980-01-06 UTC; otherwise the message's own UtcTime is used.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Transformation.Qualcomm
{
    internal class QualcommTimestampHelper
    {
        private static readonly DateTime QualcommTimeEpoch = new DateTime(1980, 1, 6, 0, 0, 0, 0, DateTimeKind.Utc);

        internal static byte[] QualcommTimestampToIpSnifferHeaderTimestamp(QualcommLogrecordMessage msg)
        {
            if (msg.OptionalQualcommLogrecordHeader == null)
            {
                return UtcTimeToIpSnifferHeaderTime(msg.UtcTime);
            }
            // The counter is scaled by 1.25 to get milliseconds: a counter of 800 gives 1000 ms,
            // so 1980-01-06 00:00:01 UTC.
            var timestamp = new UtcTime(QualcommTimeEpoch.AddMilliseconds(
                msg.OptionalQualcommLogrecordHeader.Timestamp.Timestamp_1p25counter * 1.25));
            if (null != msg.OptionalQualcommLogrecordHeader.Timestamp.OptionalCdma)
            {
                timestamp.AddMilliseconds(msg.OptionalQualcommLogrecordHeader.Timestamp.OptionalCdma.Fraction_ChipCounter_x32);

            }
            return UtcTimeToIpSnifferHeaderTime(timestamp);
        }

        private static byte[] UtcTimeToIpSnifferHeaderTime(UtcTime time)
        {
            var bytes = new List<byte>(8);
            // The 64-bit Windows file time is split into its high and low 32-bit halves, each
            // written big-endian with the high half first, so the 8 bytes form one big-endian
            // value.
            bytes.AddRange(DataBitConverter.FromUInt32BigEndian((uint)(time.Time.ToFileTime() >> 32)));
            bytes.AddRange(DataBitConverter.FromUInt32BigEndian((uint)(time.Time.ToFileTime() & 0xffffffff)));
            return bytes.ToArray();
        }
    }
}
