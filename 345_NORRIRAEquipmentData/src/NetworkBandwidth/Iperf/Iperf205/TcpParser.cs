/*
 * Turns iperf TCP report lines into byte counts for one direction. Parse screens each line, then
 * SingleThread splits it on single spaces, checks the first token, and reads the token just before
 * the Bytes marker as a count that is multiplied by 1024. A small state machine decides where the
 * value goes. Interval lines add to BytesSent or BytesReceived, while a dashed line seen in
 * Running is taken as the summary, stored in a Total property and flagged with IsLastPacket.
 * Upload fills the sent counters; any other direction fills the received ones.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;

using NORRIRA.Core.Trace;
using NORRIRA.Services;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    [CLSCompliant(false)]
    public class TcpParser : ITcpParser
    {
        #region private
        private readonly NetworkBandwidthDirection direction;
        /// <summary>
        /// Moves from Start to Running on the first undashed line, and from Running to End on the
        /// next dashed line.
        /// </summary>
        private TcpParserState state;

        // here are the return results:
        private ulong bytesReceived;
        private ulong bytesSent;
        /// <summary>
        /// The totals are assigned once from the summary line, while bytesReceived and bytesSent
        /// accumulate across lines.
        /// </summary>
        private ulong totalBytesReceived;
        private ulong totalBytesSent;
        private bool isLastPacket;
        #endregion

        #region ctor
        public TcpParser(NetworkBandwidthDirection direction)
        {
            IsLastPacket = false;
            state = TcpParserState.Start;
            this.direction = direction;
        }
        #endregion

        #region ITcpParser Members
        public bool Parse(string input)
        {
            bool flag = true;

            // A line needs at least one square bracket to be considered, and a bracketed line
            // holding the error, NA or failed marker is rejected before parsing.
            if (input.Contains('[') || input.Contains(']'))
            {
                if (input.Contains(Utility.Constants.Error))
                {
                    flag = false;
                }
                else if (input.Contains(Utility.Constants.NA))
                {
                    flag = false;
                }
                else if (input.Contains(Utility.Constants.Failed))
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }

            if (flag == false)
            {
                return flag;
            }

            return SingleThread(input);
        }
        #endregion

        private bool SingleThread(string input)
        {
            bool result = false;
            string[] aftersplitstring = input.Split(' ');

            try
            {
                if (IsTCPSentence(aftersplitstring))
                {
                    // A dashed line before any undashed one is still counted as an interval and
                    // leaves the state at Start.
                    if (aftersplitstring[2].Contains(Utility.Constants.Dashs) && state == TcpParserState.Start)
                    {
                        if (direction == NetworkBandwidthDirection.Upload)
                        {
                            BytesSent += Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        else
                        {
                            BytesReceived += Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        result = true;
                    }
                    else if (aftersplitstring[2].Contains(Utility.Constants.Dashs) == false)
                    {
                        if (direction == NetworkBandwidthDirection.Upload)
                        {
                            BytesSent += Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        else
                        {
                            BytesReceived += Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        state = TcpParserState.Running;
                        result = true;
                    }
                    else if (aftersplitstring[2].Contains(Utility.Constants.Dashs) && state == TcpParserState.Running)
                    {
                        if (direction == NetworkBandwidthDirection.Upload)
                        {
                            TotalBytesSent = Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        else
                        {
                            TotalBytesReceived = Convert.ToUInt64(RemoveTail(GetValue(aftersplitstring)), CultureInfo.CurrentCulture) * 1024;
                        }
                        IsLastPacket = true;
                        state = TcpParserState.End;
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Too few tokens, a first token shorter than two characters, or a non-numeric
                // value all throw; the message is traced and the line counts as unparsed.
                Tracer.Write(TraceCategory.EquipmentData, TraceEventType.Information, Constants.ExceptionFromeBandwidth, new object[]{ex.Message});
            }

            return result;
        }

        #region private
        /// <summary>
        /// Returns the token just before the first one equal to the Bytes marker. For example,
        /// tokens ending in 512 and the marker give 512, which the caller turns into 524288. With
        /// no marker it returns the last token, and with the marker first it returns an empty
        /// string, which fails conversion.
        /// </summary>
        private static string GetValue(string[] input)
        {
            string results = string.Empty;
            foreach (string s in input)
            {
                if (s.Equals(Utility.Constants.Bytes))
                {
                    return results;
                }
                else
                {
                    results = s;
                }
            }

            return results;
        }

        /// <summary>
        /// Accepts the line if the first token, with its first and last characters cut off, parses
        /// as an integer, as [3] gives 3; otherwise the result depends on whether the token
        /// contains the iperf identifier.
        /// </summary>
        private static bool IsTCPSentence(string[] aftersplit)
        {
            bool flag = false;
            int result;
            bool flag1 = aftersplit[0].Contains(Utility.Constants.IperfIdentifier);
            StringBuilder stringBuilder = new StringBuilder(aftersplit[0]);
            stringBuilder.Remove(0, 1);
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            flag = int.TryParse(stringBuilder.ToString(), out result);
            if (flag)
            {
                return true;
            }
            return flag1;
        }

        /// <summary>
        /// Strips every occurrence of the bandwidth unit text so only the number is left for
        /// conversion.
        /// </summary>
        private static string RemoveTail(string instring)
        {
            if (instring.Contains(Utility.Constants.BandwidthUnit))
            {
                StringBuilder stringBuilder = new StringBuilder(instring);
                stringBuilder.Replace(Utility.Constants.BandwidthUnit, string.Empty);
                return stringBuilder.ToString();
            }
            return instring;
        }
        #endregion

        #region IIperfNBParser Members
        /// <summary>
        /// The setters are private, so only the parser changes these values, and nothing in the
        /// class resets them after construction.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesReceived
        {
            get
            {
                return this.bytesReceived;
            }
            private set
            {
                this.bytesReceived = value;
            }
        }
        [CLSCompliant(false)]
        public ulong BytesSent
        {
            get
            {
                return this.bytesSent;
            }
            private set
            {
                this.bytesSent = value;
            }
        }
        [CLSCompliant(false)]
        public ulong TotalBytesReceived
        {
            get
            {
                return this.totalBytesReceived;
            }
            private set
            {
                this.totalBytesReceived = value;
            }
        }
        [CLSCompliant(false)]
        public ulong TotalBytesSent
        {
            get
            {
                return this.totalBytesSent;
            }
            private set
            {
                this.totalBytesSent = value;
            }
        }
        public bool IsLastPacket
        {
            get
            {
                return this.isLastPacket;
            }
            private set
            {
                this.isLastPacket = value;
            }
        }
        #endregion
    }
}
