namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;
    using NORRIRA.Services;
    using System.Globalization;

    /// <summary>
    /// Represents a TCP traffic parser.
    /// </summary>
    [CLSCompliant(false)]
    public class TcpParser : ITcpParser
    {
        #region Private Members

        /// <summary>
        /// Object representing the direction of the network bandwidth operation. 
        /// </summary>
        private NetworkBandwidthDirection m_direction;

        /// <summary>
        /// Variable to track the state of the parser.
        /// </summary>
        private TcpParserState m_State;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the number of bytes received.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesReceived { get; private set; }

        /// <summary>
        /// Gets or sets the number of bytes sent.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesSent { get; private set; }

        /// <summary>
        /// Gets or sets the number of total bytes received.
        /// </summary>
        [CLSCompliant(false)]
        public ulong TotalBytesReceived { get; private set; }

        /// <summary>
        /// Gets or sets the number of total bytes sent.
        /// </summary>
        [CLSCompliant(false)]
        public ulong TotalBytesSent { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the last packet is parsed or not.
        /// </summary>
        public bool IsLastPacket { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the receiver indicating the tcp result or not.
        /// </summary>
        public bool IsTcpReceiveSummary { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        ///  Initializes a new instance of the <see cref="TcpParser" /> class.
        /// </summary>
        /// <param name="direction">Direction of the bandwidth operation.</param>
        public TcpParser(NetworkBandwidthDirection direction)
        {
            this.m_State = TcpParserState.Start;
            this.m_direction = direction;
            this.IsTcpReceiveSummary = false;
            this.IsLastPacket = false;
        }
        #endregion

        #region <ITcpParser> Members

        /// <summary>
        /// Parses the input statement.
        /// </summary>
        /// <param name="input">Input statment to parse.</param>
        /// <returns>Returns true when parse success else returns false.</returns>
        public bool Parse(string input)
        {
            bool success = true;

            if (input.Contains('[') || input.Contains(']'))
            {
                if (input.Contains("sec"))
                {
                    success = false;
                }
                else if (input.Contains("Describe"))
                {
                    success = false;
                }
                else if (input.Contains("(0%)"))
                {
                    success = false;
                }

                if (success)
                {
                    success = this.SingleThread(input);
                }
            }
            else
            {
                success = false;
            }

            return success;
        }
        #endregion

        /// <summary>
        /// Used to parse the traffic messages.
        /// </summary>
        /// <param name="input">Input statement.</param>
        /// <returns>Returns true if parsing is success else false.</returns>
        private bool SingleThread(string input)
        {
            bool result = false;
            string[] aftersplit = input.Split(new[] { ' ' });

            try
            {
                if (IsTcpSentence(aftersplit))
                {
                    if (Array.FindIndex<string>(aftersplit, item => item.Contains(" ")) != -1 && this.m_State == TcpParserState.Start)
                    {
                        if (this.m_direction == NetworkBandwidthDirection.Upload)
                        {
                            this.BytesSent += Convertion(aftersplit);
                        }
                        else
                        {
                            this.BytesReceived += Convertion(aftersplit);
                        }

                        result = true;
                    }
                    else if (Array.FindIndex<string>(aftersplit, item => item.Contains(" ")) == -1)
                    {
                        if (this.m_direction == NetworkBandwidthDirection.Upload)
                        {
                            this.BytesSent += Convertion(aftersplit);
                        }
                        else
                        {
                            this.BytesReceived += Convertion(aftersplit);
                        }

                        this.m_State = TcpParserState.Running;
                        result = true;
                    }
                    else if ((Array.FindIndex<string>(aftersplit, item => item.Contains(" ")) != -1) && (this.m_State == TcpParserState.Running))
                    {
                        if (this.m_direction == NetworkBandwidthDirection.Upload)
                        {
                            this.TotalBytesSent = Convertion(aftersplit);
                            this.IsLastPacket = true;
                            this.m_State = TcpParserState.End;
                            result = true;
                        }
                        else
                        {
                            if (this.IsTcpReceiveSummary)
                            {
                                this.TotalBytesReceived = Convertion(aftersplit);
                                this.IsLastPacket = true;
                                this.m_State = TcpParserState.End;
                                result = true;
                            }
                            else
                            {
                                this.IsTcpReceiveSummary = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Warning, "Error while parsing input string.{0}", exception.Message);
            }

            return result;
        }

        /// <summary>
        /// Converts the transferred amount to bytes.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <returns>Returns the converted value.</returns>
        private ulong Convertion(string[] input)
        {
            string format;
            string value = GetValue(input, out format);
            ulong precisionValue;

            // Convert gigabytes to bytes.
            if (format.Equals("GBytes"))
            {
                double cbits = Convert.ToDouble(value, CultureInfo.InvariantCulture) * 1024 * 1024 * 1024;
                value = cbits.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("MBytes"))
            {
                // Convert megabytes to bytes.
                double cbits = Convert.ToDouble(value, CultureInfo.InvariantCulture) * 1024 * 1024;
                value = cbits.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("Kbits"))
            {
                // Multiply by 1024.
                double cbits = Convert.ToDouble(value, CultureInfo.InvariantCulture) * 1024;
                value = cbits.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("Kbits/sec"))
            {
                double cbits = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                value = cbits.ToString(CultureInfo.InvariantCulture);
            }

            value = RemoveTail(value);
            bool isSuccessToConvert = ulong.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out precisionValue);

            if (isSuccessToConvert)
            {
                return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            }
            else
            {
                // The value could not be converted.
                return 0;
            }
        }

        /// <summary>
        /// Gets the values from the after split statment.
        /// </summary>
        /// <param name="input">Statement after split.</param>
        /// <param name="format">Format of the speed value. References bits, mbits, gbits.</param>
        /// <returns>Returns the speed number otherwize null.</returns>
        private static string GetValue(string[] input, out string format)
        {
            string value = string.Empty;
            format = string.Empty;

            foreach (var perticles in input)
            {
                if (perticles.Equals("Kbits"))
                {
                    format = perticles;
                    break;
                }
                else if (perticles.Equals("Kbits/sec"))
                {
                    format = perticles;
                    break;
                }
                else if (perticles.Equals("GBytes"))
                {
                    format = perticles;
                    break;
                }
                else if (perticles.Equals("MBytes"))
                {
                    format = perticles;
                    break;
                }
                else
                {
                    value = perticles;
                }
            }

            return value;
        }

        /// <summary>
        /// Check whether the input statement is as per conventions.
        /// </summary>
        /// <param name="aftersplit">Statement after split.</param>
        /// <returns>Returns true if condition matches otherwise false.</returns>
        private static bool IsTcpSentence(string[] aftersplit)
        {
            bool isParsed = false;
            bool resultObj = aftersplit[0].Contains("[");
            int bitsIndex = Array.FindIndex<string>(aftersplit, item => item.Contains("bits"));
            if (bitsIndex != -1)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(aftersplit[bitsIndex]);
                if (aftersplit[bitsIndex].Contains("["))
                {
                    sb.Remove(0, 1);
                }

                // Remove the last letter.
                sb.Remove(sb.Length - 1, 1);
                int result;
                isParsed = int.TryParse(sb.ToString(), out result);
            }

            if (isParsed == false)
            {
                return resultObj;
            }

            return true;
        }

        /// <summary>
        /// Removes last part of the unwanted string.
        /// </summary>
        /// <param name="instring">Input statement.</param>
        /// <returns>Returns the string after removal.</returns>
        private static string RemoveTail(string instring)
        {
            if (instring.Contains("/sec"))
            {
                return instring.Substring(0, instring.IndexOf("/sec", StringComparison.InvariantCulture));
            }
            else
            {
                return instring;
            }
        }
    }
}
