using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// Provide helper function for Nokia refinement logic.
    /// </summary>
    internal static class NokiaUtility
    {
        /// <summary>
        /// Provide the throughput moving average filter size.
        /// </summary>
        internal const byte MaxThroughputHistoryBufferSize = 2;

        /// <summary>
        /// Get current LLC downlink byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current LLC downlink byte count</returns>
        internal static uint GetReportedBytesLlcDownlink(NokiaGprsDataCounters msg)
        {
            // The little-endian block takes precedence, and the big-endian block is read only when
            // it is absent. A message with neither block counts as 0 bytes. The total is the LLC3,
            // LLC5, LLC9 and LLC11 receive counters added together.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.LLC3_Rec
                       + msg.OptionalLE.LLC5_Rec
                       + msg.OptionalLE.LLC9_Rec
                       + msg.OptionalLE.LLC11_Rec;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.LLC3_Rec
                       + msg.OptionalBE.LLC5_Rec
                       + msg.OptionalBE.LLC9_Rec
                       + msg.OptionalBE.LLC11_Rec;
            }

            return 0;
        }

        /// <summary>
        /// Get current LLC uplink byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current LLC uplink byte count</returns>
        internal static uint GetReportedBytesLlcUplink(NokiaGprsDataCounters msg)
        {
            // Same precedence as the downlink sum: little-endian first, then big-endian, otherwise
            // 0.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.LLC3_Sent
                       + msg.OptionalLE.LLC5_Sent
                       + msg.OptionalLE.LLC9_Sent
                       + msg.OptionalLE.LLC11_Sent;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.LLC3_Sent
                       + msg.OptionalBE.LLC5_Sent
                       + msg.OptionalBE.LLC9_Sent
                       + msg.OptionalBE.LLC11_Sent;
            }

            return 0;
        }

        /// <summary>
        /// Get current LLC uplink resent byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current LLC uplink resent byte count</returns>
        internal static uint GetReportedBytesLlcUplinkResent(NokiaGprsDataCounters msg)
        {
            // Same precedence as the other LLC sums: little-endian first, then big-endian,
            // otherwise 0.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.LLC3_Resent
                       + msg.OptionalLE.LLC5_Resent
                       + msg.OptionalLE.LLC9_Resent
                       + msg.OptionalLE.LLC11_Resent;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.LLC3_Resent
                       + msg.OptionalBE.LLC5_Resent
                       + msg.OptionalBE.LLC9_Resent
                       + msg.OptionalBE.LLC11_Resent;
            }

            return 0;
        }

        /// <summary>
        /// Get current RLC downlink byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current RLC downlink byte count</returns>
        internal static uint GetReportedBytesRlcDownlink(NokiaGprsDataCounters msg)
        {
            // Same precedence as the LLC sums, but a single RLC counter is returned rather than a
            // sum.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.RLC_Rec;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.RLC_Rec;
            }

            return 0;
        }

        /// <summary>
        /// Get current RLC uplink byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current RLC uplink byte count</returns>
        internal static uint GetReportedBytesRlcUplink(NokiaGprsDataCounters msg)
        {
            // Little-endian first, then big-endian, otherwise 0.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.RLC_Sent;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.RLC_Sent;
            }

            return 0;
        }

        /// <summary>
        /// Get current RLC uplink resent byte count.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>Current RLC uplink resent byte count</returns>
        internal static uint GetReportedBytesRlcUplinkResent(NokiaGprsDataCounters msg)
        {
            // Little-endian first, then big-endian, otherwise 0.
            if (msg.OptionalLE != null)
            {
                return msg.OptionalLE.RLC_Resent;
            }

            if (msg.OptionalBE != null)
            {
                return msg.OptionalBE.RLC_Resent;
            }

            return 0;
        }

        /// <summary>
        /// Check if all the byte count fields are zero.
        /// </summary>
        /// <param name="msg">GPRS DATA COUNTERS message</param>
        /// <returns>True if all the byte count fields are zero</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "All fields need to be checked")]
        internal static bool IsAllFieldsZero(NokiaGprsDataCounters msg)
        {
            // Here the big-endian block is checked first, so when both blocks are present only the
            // big-endian values decide the result. A message with neither block counts as all
            // zero.
            if (msg.OptionalBE != null)
            {
                // SNDC and RLC acknowledgement counters are checked too. So this can return false
                // even when every value read by the byte count getters above is zero.
                if ((msg.OptionalBE.SNDC_Rec != 0)
                    || (msg.OptionalBE.SNDC_Sent != 0)
                    || (msg.OptionalBE.LLC3_Rec != 0)
                    || (msg.OptionalBE.LLC3_Sent != 0)
                    || (msg.OptionalBE.LLC3_Resent != 0)
                    || (msg.OptionalBE.LLC5_Rec != 0)
                    || (msg.OptionalBE.LLC5_Sent != 0)
                    || (msg.OptionalBE.LLC5_Resent != 0)
                    || (msg.OptionalBE.LLC9_Rec != 0)
                    || (msg.OptionalBE.LLC9_Sent != 0)
                    || (msg.OptionalBE.LLC9_Resent != 0)
                    || (msg.OptionalBE.LLC11_Rec != 0)
                    || (msg.OptionalBE.LLC11_Sent != 0)
                    || (msg.OptionalBE.LLC11_Resent != 0)
                    || (msg.OptionalBE.RLC_Rec != 0)
                    || (msg.OptionalBE.RLC_Sent != 0)
                    || (msg.OptionalBE.RLC_Resent != 0)
                    || (msg.OptionalBE.RLC_DL_Ack != 0)
                    || (msg.OptionalBE.RLC_UL_Ack != 0))
                {
                    return false;
                }
            }
            else if (msg.OptionalLE != null)
            {
                if ((msg.OptionalLE.SNDC_Rec != 0)
                    || (msg.OptionalLE.SNDC_Sent != 0)
                    || (msg.OptionalLE.LLC3_Rec != 0)
                    || (msg.OptionalLE.LLC3_Sent != 0)
                    || (msg.OptionalLE.LLC3_Resent != 0)
                    || (msg.OptionalLE.LLC5_Rec != 0)
                    || (msg.OptionalLE.LLC5_Sent != 0)
                    || (msg.OptionalLE.LLC5_Resent != 0)
                    || (msg.OptionalLE.LLC9_Rec != 0)
                    || (msg.OptionalLE.LLC9_Sent != 0)
                    || (msg.OptionalLE.LLC9_Resent != 0)
                    || (msg.OptionalLE.LLC11_Rec != 0)
                    || (msg.OptionalLE.LLC11_Sent != 0)
                    || (msg.OptionalLE.LLC11_Resent != 0)
                    || (msg.OptionalLE.RLC_Rec != 0)
                    || (msg.OptionalLE.RLC_Sent != 0)
                    || (msg.OptionalLE.RLC_Resent != 0)
                    || (msg.OptionalLE.RLC_DL_Ack != 0)
                    || (msg.OptionalLE.RLC_UL_Ack != 0))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Check if all the byte count fields are zero.
        /// </summary>
        /// <param name="msg">EGPRS DATA COUNTERS message</param>
        /// <returns>True if all the byte count fields are zero</returns>
        internal static bool IsAllFieldsZero(NokiaGprsAndEgprsDataCounters msg)
        {
            // Same field set as the GPRS overload, read from one flat message with no optional
            // blocks.
            return (msg.sndcReceived == 0) &&
                   (msg.sndcSent == 0) &&
                   (msg.llc3Received == 0) &&
                   (msg.llc3Sent == 0) &&
                   (msg.llc3Resent == 0) &&
                   (msg.llc5Received == 0) &&
                   (msg.llc5Sent == 0) &&
                   (msg.llc5Resent == 0) &&
                   (msg.llc9Received == 0) &&
                   (msg.llc9Sent == 0) &&
                   (msg.llc9Resent == 0) &&
                   (msg.llc11Received == 0) &&
                   (msg.llc11Sent == 0) &&
                   (msg.llc11Resent == 0) &&
                   (msg.rlcReceived == 0) &&
                   (msg.rlcSent == 0) &&
                   (msg.rlcResent == 0) &&
                   (msg.rlcDlAcknowledged == 0) &&
                   (msg.rlcUlAcknowledged == 0);
        }

        /// <summary>
        /// Check if all the byte count fields are zero.
        /// </summary>
        /// <param name="msg">GSM RLC LLC DATA COUNTERS message</param>
        /// <returns>True if all the byte count fields are zero</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "All fields need to be checked")]
        internal static bool IsAllFieldsZero(NokiaGsmRlcLlcDataCounters msg)
        {
            // Duplicated, per-second, acknowledged and unacknowledged counters all count. Any
            // single nonzero field makes the result false.
            if ((msg.LLC_SAPI_11_bytes_duplicated != 0) ||
                (msg.LLC_SAPI_11_bytes_received != 0) ||
                (msg.LLC_SAPI_11_bytes_resent != 0) ||
                (msg.LLC_SAPI_11_bytes_sent != 0) ||
                (msg.LLC_SAPI_9_bytes_duplicated != 0) ||
                (msg.LLC_SAPI_9_bytes_received != 0) ||
                (msg.LLC_SAPI_9_bytes_resent != 0) ||
                (msg.LLC_SAPI_9_bytes_sent != 0) ||
                (msg.LLC_SAPI_5_bytes_duplicated != 0) ||
                (msg.LLC_SAPI_5_bytes_received != 0) ||
                (msg.LLC_SAPI_5_bytes_resent != 0) ||
                (msg.LLC_SAPI_5_bytes_sent != 0) ||
                (msg.LLC_SAPI_3_bytes_duplicated != 0) ||
                (msg.LLC_SAPI_3_bytes_received != 0) ||
                (msg.LLC_SAPI_3_bytes_resent != 0) ||
                (msg.LLC_SAPI_3_bytes_sent != 0) ||
                (msg.RLC_ack_bytes_duplicated != 0) ||
                (msg.RLC_ack_received_bytes != 0) ||
                (msg.RLC_ack_sent_bytes != 0) ||
                (msg.RLC_bytes_resent != 0) ||
                (msg.RLC_downlink_acknowledged_bytesps != 0) ||
                (msg.RLC_downlink_bytesps != 0) ||
                (msg.RLC_downlink_unacknowledged_bytesps != 0) ||
                (msg.RLC_unack_bytes_duplicated != 0) ||
                (msg.RLC_unack_received_bytes != 0) ||
                (msg.RLC_unack_sent_bytes != 0) ||
                (msg.RLC_uplink_acknowledged_bytesps != 0) ||
                (msg.RLC_uplink_bytesps != 0) ||
                (msg.RLC_uplink_unacknowledged_bytesps != 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Calculate Nokia throughput.
        /// </summary>
        /// <param name="historyBuffer">Throughput history buffer</param>
        /// <param name="bytes">Number of bytes</param>
        /// <param name="time">Measurement time</param>
        /// <returns>Nokia throughput.</returns>
        internal static double CalculateNokiaThroughput(ThroughputHistoryBuffer historyBuffer, int bytes, double time)
        {
            // -1.0 is returned when no throughput is computed, meaning a negative byte count or a
            // time of 0.75 or less. In those cases the history buffer is left untouched, so such
            // samples never enter the average.
            double throughput = -1.0;

            if (bytes >= 0)
            {
                if (time > 0.75)
                {
                    // Bytes become bits per unit of time, so 1500 bytes over 2.0 gives 1500 * 8.0
                    // / 2.0 = 6000. Multiplying by 8.0 makes the product a double, so a large byte
                    // count cannot overflow int. The time check above keeps the divisor above
                    // zero.
                    double current = bytes * 8.0 / time;
                    historyBuffer.Add(current);
                    // The returned value is the buffer average including this sample, not the
                    // sample alone.
                    throughput = historyBuffer.GetAverage();
                }
            }

            return throughput;
        }

        /// <summary>
        /// Convert Nokia channel type enum to channel type business entity.
        /// </summary>
        /// <param name="nokiaChannelType">Channel type enum defined in external source</param>
        /// <returns>Returns the channel type business entity.</returns>
        internal static GsmChannelTypeValue NokiaChannelTypeToEnum(byte nokiaChannelType)
        {
            // Only 0x04 and 0x05 are recognised, and every other value maps to NA.
            switch (nokiaChannelType)
            {
                case 0x04:
                    return GsmChannelTypeValue.Sdcch;
                case 0x05:
                    return GsmChannelTypeValue.Other;
                default:
                    return GsmChannelTypeValue.NA;
            }
        }

        /// <summary>
        /// Convert Nokia channel type enum to channel type business entity.
        /// </summary>
        /// <param name="nokiaChannelType">Channel type enum defined in external source</param>
        /// <returns>Returns the channel type business entity.</returns>
        internal static GsmChannelTypeValue NokiaChannelTypeV2ToEnum(byte nokiaChannelType)
        {
            // The first four ranges cover 0x00 to 0x0f without gaps. Values 0x11 to 0x1f, 0x21 to
            // 0x2f and everything above 0x30 map to NA.
            if ((nokiaChannelType >= 0x00) && (nokiaChannelType <= 0x01))
            {
                return GsmChannelTypeValue.Sdcch;
            }
            else if ((nokiaChannelType >= 0x02) && (nokiaChannelType <= 0x03))
            {
                return GsmChannelTypeValue.Tch;
            }
            else if ((nokiaChannelType >= 0x04) && (nokiaChannelType <= 0x07))
            {
                return GsmChannelTypeValue.Pch;
            }
            else if ((nokiaChannelType >= 0x08) && (nokiaChannelType <= 0x0f))
            {
                return GsmChannelTypeValue.Agch;
            }
            else if ((nokiaChannelType == 0x10) || (nokiaChannelType == 0x20))
            {
                return GsmChannelTypeValue.Unknown;
            }
            else if (nokiaChannelType == 0x30)
            {
                return GsmChannelTypeValue.Other;
            }
            else
            {
                return GsmChannelTypeValue.NA;
            }
        }

        /// <summary>
        /// Convert Nokia channel type enum to mode.
        /// </summary>
        /// <param name="nokiaChannelType">Channel type enum defined in external source</param>
        /// <returns>Mode business entity</returns>
        internal static ModeValue NokiaV3ChannelTypeToMode(byte nokiaChannelType)
        {
            // 0 is not mapped and yields NA, like every value above 5.
            switch (nokiaChannelType)
            {
                case (0 + 1):
                case (0 + 2):
                    return ModeValue.Amr;
                case 0 + 3:
                case 0 + 4:
                    return ModeValue.Fr;
                case 0 + 5:
                    return ModeValue.AmrFr;
                default:
                    return ModeValue.NA;
            }
        }

        /// <summary>
        /// Convert Nokia channel type enum to mode.
        /// </summary>
        /// <param name="nokiaChannelType">Channel type enum defined in external source</param>
        /// <returns>Mode business entity</returns>
        internal static ModeValue NokiaV32ChannelTypeToMode(byte nokiaChannelType)
        {
            switch (nokiaChannelType)
            {
                case 0x10:
                case 0x20:
                    return ModeValue.Amr;
                case 0x30:
                    return ModeValue.AmrFr;
                default:
                    // Any value from 0x00 to 0x0f not matched above maps to Fr. A byte always
                    // meets the lower bound, so only the upper bound decides.
                    if ((nokiaChannelType >= 0x00) && (nokiaChannelType <= 0x0f))
                    {
                        return ModeValue.Fr;
                    }
                    else
                    {
                        return ModeValue.NA;
                    }
            }
        }

        /// <summary>
        /// Qualify of the Nokia channel type as Idle.
        /// </summary>
        /// <param name="channelType">Channel type defined in Nokia</param>
        /// <returns>True if the channel type is Idle</returns>
        internal static bool IsNokiaChannelTypeIdle(byte channelType)
        {
            // The idle, dedicated, packet idle and packet dedicated sets share no values, so at
            // most one of these four checks holds for a byte. Values such as 0x19 match none of
            // them.
            switch (channelType)
            {
                case 0x10:
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x15:
                case 0x16:
                case 0x17:
                case 0x18:
                case 0x1a:
                case 0x1b:
                case 0x30:
                case 0x50:
                case 0x52:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Qualify of the Nokia channel type as Dedicated.
        /// </summary>
        /// <param name="channelType">Channel type defined in Nokia</param>
        /// <returns>True if the channel type is Dedicated</returns>
        internal static bool IsNokiaChannelTypeDedicated(byte channelType)
        {
            switch (channelType)
            {
                case 0x20:
                case 0x21:
                case 0x2f:
                case 0x40:
                case 0x41:
                case 0x42:
                case 0x43:
                case 0x80:
                case 0x81:
                case 0x82:
                case 0x83:
                case 0x84:
                case 0x85:
                case 0x86:
                case 0x87:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Qualify of the Nokia channel type as Packet Idle
        /// </summary>
        /// <param name="channelType">Channel type defined in Nokia</param>
        /// <returns>True if the channel type is Packet Idle</returns>
        internal static bool IsNokiaChannelTypePacketIdle(byte channelType)
        {
            switch (channelType)
            {
                case 0x54:
                case 0x60:
                case 0x61:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Qualify of the Nokia channel type as Packet Dedicated
        /// </summary>
        /// <param name="channelType">Channel type defined in Nokia</param>
        /// <returns>True if the channel type is Packet Dedicated</returns>
        internal static bool IsNokiaChannelTypePacketDedicated(byte channelType)
        {
            // A single value marks packet dedicated.
            return channelType == 0x23;
        }

        /// <summary>
        /// Get the string from Nokia ASCII string buffer.
        /// </summary>
        /// <param name="nokiaFtdString">IeNokiaFtdString</param>
        /// <returns>C# string</returns>
        internal static string GetString(IeNokiaFtdString nokiaFtdString)
        {
            string value = null;

            // Without an optional value the result is null.
            if (nokiaFtdString.OptionalValue != null)
            {
                value = nokiaFtdString.OptionalValue.stringBuffer.String;
            }

            return value;
        }

        /// <summary>
        /// Convert a BCCH string to an integer value
        /// </summary>
        /// <param name="str">BCCH string (i.e. "E1002")</param>
        /// <returns>BCCH integer value (i.e. 2002)</returns>
        internal static short BcchStringToValue(string str)
        {
            short value = -1;

            // Null, and any string containing "--", return -1 without parsing. An empty or
            // unparsable string also ends as -1.
            if (str != null && !str.Contains("--"))
            {
                try
                {
                    if (str.Length >= 1 && str[0] == 'E')
                    {
                        // A leading 'E' marks an offset number. The digits after it are parsed and
                        // 1000 is added, so "E1002" gives 1002 + 1000 = 2002.
                        short bcch = short.Parse(str.Substring(1), CultureInfo.InvariantCulture);
                        value = (short)(bcch + 1000);
                    }

                    // A string without the 'E' prefix reaches here with value still -1 and is
                    // parsed whole, so "62" gives 62. A prefixed string whose sum happens to be -1
                    // also lands here. Parsing it whole fails on the 'E', and the result stays -1.
                    if (value == -1)
                    {
                        value = short.Parse(str, CultureInfo.InvariantCulture);
                    }
                }
                catch (ArgumentNullException)
                {
                    value = -1;
                }
                catch (FormatException)
                {
                    value = -1;
                }
                catch (OverflowException)
                {
                    value = -1;
                }
            }

            return value;
        }

        /// <summary>
        /// Create instance of paired band
        /// </summary>
        /// <param name="nokiaV3Band">v3 Band</param>
        /// <returns>Pair band instance</returns>
        internal static PairedBand CreateBand(byte nokiaV3Band)
        {
            // Only codes 1 to 4 name a band. 0 and anything above 4 give null.
            switch (nokiaV3Band)
            {
                case 1:
                    return Gsm.BandP900;
                case 2:
                    return Gsm.Band1800;
                case 3:
                    return Gsm.Band1900;
                case 4:
                    return Gsm.Band850;
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Convert Nokia string to signal strength
        /// </summary>
        /// <param name="text">string value</param>
        /// <returns>Signal Strength</returns>
        internal static GsmSignalStrength ConvertNokiaStringToSignalStrength(string text)
        {
            GsmSignalStrength signalStrength = null;

            short value;
            try
            {
                value = short.Parse(text, CultureInfo.InvariantCulture);

                // Only positive readings are negated, so "85" and "-85" both give -85 dBm.
                // short.MinValue is never negated, so this step cannot overflow.
                if (value > 0)
                {
                    value = (short)(value * -1);
                }

                // Zero counts as no reading and yields null. So does text that is null, not a
                // number, or outside the short range.
                if (value != 0)
                {
                    signalStrength = new GsmSignalStrength(value, Unit.dBm);
                }
            }
            catch (ArgumentNullException)
            {
                /* do nothing */
            }
            catch (FormatException)
            {
                /* do nothing */
            }
            catch (OverflowException)
            {
                /* do nothing */
            }

            return signalStrength;
        }

        /// <summary>
        /// Convert Nokia signed byte to signal strength
        /// </summary>
        /// <param name="value">signed byte value</param>
        /// <returns>Signal Strength</returns>
        internal static GsmSignalStrength ConvertNokiaSignedByteToSignalStrength(sbyte value)
        {
            GsmSignalStrength signalStrength = null;

            if (value == 0)
            {
                //// Sometimes strange error messages are reported with value 0 even if the message indicates that the data should be valid.
                return signalStrength;
            }

            signalStrength = new GsmSignalStrength(value, Unit.dBm);
            return signalStrength;
        }

        /// <summary>
        /// Check input value and create new NokiaV2SignalStrength
        /// </summary>
        /// <param name="rxlev">rxlev value</param>
        /// <returns>Nokia V2 Signal Strength</returns>
        internal static GsmSignalStrength CreateNokiaV2SignalStrength(byte rxlev)
        {
            // Values 0 to 62 are kept unchanged in dText units. 63 and every value above it map to
            // InvalidValue instead of a reading.
            if (rxlev < 63)
            {
                return new GsmSignalStrength((short)rxlev, Unit.dText);
            }

            return GsmSignalStrength.InvalidValue;
        }

        /// <summary>
        /// Check input value and create new NokiaCellReselectionParameter
        /// </summary>
        /// <param name="value">Cell Reselection Parameter value</param>
        /// <returns>Nokia Cell Reselection Parameter</returns>
        internal static short CreateNokiaCellReselectionParameter(short value)
        {
            // Every value below 255 passes through unchanged, negatives included. 255 and above
            // are replaced by short.MinValue.
            if (value < 255)
            {
                return value;
            }

            return short.MinValue;
        }

        /// <summary>
        /// Check if should invalidate information element when data failure message occurs
        /// </summary>
        /// <param name="ie">Information element</param>
        /// <param name="dataFailList">Data failure list</param>
        /// <returns>ShouldInvalidateValue enum</returns>
        internal static ShouldInvalidateValue ShouldInvalidate(InformationElementIdentity ie, ReadOnlyCollection<IeNokiaFtdDataFail> dataFailList)
        {
            // The result is the strongest answer across all failures, where Always beats
            // Conditional and Conditional beats Never. The order of the list therefore never
            // changes it, and a null or empty list yields Never.
            ShouldInvalidateValue shouldInvalidateValue = ShouldInvalidateValue.Never;

            if (dataFailList != null)
            {
                foreach (IeNokiaFtdDataFail dataFail in dataFailList)
                {
                    ShouldInvalidateValue current = ShouldInvalidate(ie, dataFail);
                    if (current == ShouldInvalidateValue.Always)
                    {
                        shouldInvalidateValue = current;
                        // Nothing outranks Always, so the remaining failures need not be checked.
                        break;
                    }
                    else if (current == ShouldInvalidateValue.Conditional)
                    {
                        // Conditional is kept, but the loop goes on because a later failure may
                        // still give Always.
                        shouldInvalidateValue = current;
                    }
                }
            }

            return shouldInvalidateValue;
        }

        /// <summary>
        /// Check if should invalidate information element when data failure message occurs
        /// </summary>
        /// <param name="ie">Information element</param>
        /// <param name="dataFail">Data failure message</param>
        /// <returns>ShouldInvalidateValue enum</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Different fail case need to consider")]
        internal static ShouldInvalidateValue ShouldInvalidate(InformationElementIdentity ie, IeNokiaFtdDataFail dataFail)
        {
            // A null failure entry invalidates nothing, so null items in the list leave the
            // combined result unchanged.
            if (dataFail == null)
            {
                return ShouldInvalidateValue.Never;
            }
            else
            {
                unchecked
                {
                    // The unchecked cast wraps an out-of-range blockId into 0..65535 instead of
                    // throwing, so the case labels below are matched against its low 16 bits. Each
                    // block id affects only the information elements it names. Every other
                    // pairing, and every unlisted id, returns Never.
                    switch ((ushort)dataFail.blockId)
                    {
                        case 67:
                        case 68:
                            if (ie == InformationElementIdentity.ConfigurationL1DataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 88:
                            if (ie == InformationElementIdentity.ServingCellDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 95:
                            if (ie == InformationElementIdentity.AdjacentCellDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 118:
                            if (ie == InformationElementIdentity.ConfigurationL1Handover)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        // Block 129 is the only id here that invalidates two elements: serving
                        // cell data and channel data.
                        case 129:
                            if (ie == InformationElementIdentity.ServingCellDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else if (ie == InformationElementIdentity.ChannelDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 341:
                            if (ie == InformationElementIdentity.ServingCellDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        // Blocks 343 and 347 are the only ones that answer Conditional rather than
                        // Always.
                        case 343:
                            if (ie == InformationElementIdentity.ChannelDataFtd)
                            {
                                return ShouldInvalidateValue.Conditional;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }

                        case 344:
                            if (ie == InformationElementIdentity.AdjacentCellDataFtd)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }

                        case 347:
                            if (ie == InformationElementIdentity.NeighborCellList)
                            {
                                return ShouldInvalidateValue.Conditional;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 12802:
                            if (ie == InformationElementIdentity.OtherChannelIdsInSync)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 12804:
                            if (ie == InformationElementIdentity.ServingChannelIdsPh1)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 12812:
                            if (ie == InformationElementIdentity.ConfigurationChanGSM)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        case 14336:
                            if (ie == InformationElementIdentity.OtherChannelCcchPch)
                            {
                                return ShouldInvalidateValue.Always;
                            }
                            else
                            {
                                return ShouldInvalidateValue.Never;
                            }
                        default:
                            return ShouldInvalidateValue.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Nokia Amr codec mode enum defintion
        /// </summary>
        internal static class AmrCodecModeToAmrCodecValue
        {
            /// <summary>
            /// Amr codec mode enum
            /// </summary>
            private static System.Collections.Generic.Dictionary<byte, AmrCodecValue> table;

            /// <summary>
            /// Look up Amr codec mode value
            /// </summary>
            /// <param name="key">Amr codec mode</param>
            /// <returns>Same Amr codec mode value or NA</returns>
            internal static AmrCodecValue Lookup(byte key)
            {
                AmrCodecValue value = AmrCodecValue.NA;

                // On a miss, TryGetValue sets value to the enum's default, which need not be NA,
                // so NA is assigned again.
                if (!table.TryGetValue(key, out value))
                {
                    value = AmrCodecValue.NA;
                }

                return value;
            }

            /// <summary>
            /// Static constructor
            /// </summary>
            static AmrCodecModeToAmrCodecValue()
            {
                // This runs once, before the first Lookup. Add throws on a repeated key, so each
                // mode code may appear only once. Keys 0 to 16 are all present, and 1 and 7 are
                // the two SID entries.
                table = new System.Collections.Generic.Dictionary<byte, AmrCodecValue>();

                table.Add(0, AmrCodecValue.AmrFullRate0475);
                table.Add(1, AmrCodecValue.AmrHalfRateSid);
                table.Add(7, AmrCodecValue.AmrFullRateSid);
                table.Add(2, AmrCodecValue.AmrFullRate0515);
                table.Add(3, AmrCodecValue.AmrFullRate0593);
                table.Add(4, AmrCodecValue.AmrFullRate0670);
                table.Add(5, AmrCodecValue.AmrFullRate0740);
                table.Add(6, AmrCodecValue.AmrFullRate0795);
                table.Add(8, AmrCodecValue.AmrFullRate1020);
                table.Add(9, AmrCodecValue.AmrFullRate1220);
                table.Add(10, AmrCodecValue.AmrHalfRate0475);
                table.Add(11, AmrCodecValue.AmrHalfRate0515);
                table.Add(12, AmrCodecValue.AmrHalfRate0590);
                table.Add(13, AmrCodecValue.AmrHalfRate0670);
                table.Add(14, AmrCodecValue.AmrHalfRate0740);
                table.Add(15, AmrCodecValue.AmrHalfRate0795);
                table.Add(16, AmrCodecValue.AmrHalfRate1020);
            }
        }
    }
}
