namespace NORRIRA.Core.Trace
{
    using System;
    using System.Diagnostics;
    using System.Text;
    using System.Net.Sockets;
    using System.Net;
    using System.Globalization;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
    using NORRIRA.Configuration;

    /// <summary>
    /// Implementation of the TCP trace listener
    /// </summary>
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class TcpTraceListener : BaseTraceListener
    {
        /// <summary>
        /// Field representing the tcp client.
        /// </summary>
        private TcpClient tcpClient;

        /// <summary>
        /// Field representing the trace buffer.
        /// </summary>
        private readonly TraceBuffer buffer;

        /// <summary>
        /// Field representing the application name.
        /// </summary>
        private readonly string appName;

        /// <summary>
        /// Field representing a Boolean flag indicating whether the tracer is currently connecting or not.
        /// </summary>
        private bool connecting;

        /// <summary>
        /// Field representing a Boolean flag indicating whether the tracer is currently connected or not.
        /// </summary>
        private bool connected;

        /// <summary>
        /// Field representing a Boolean flag indicating whether the tracer has failed or not.
        /// </summary>
        private bool failed;

        public TcpTraceListener()
        {
            this.buffer = new TraceBuffer();
            this.appName = FileLocator.Instance.ApplicationName ?? "NORRIRA";

            appName = RemoveSuffix(appName, ".vshost");
            appName = RemoveSuffix(appName, ".exe");

            appName = appName.Length > 15 ? appName.Substring(appName.Length - 15, 15) : appName;
        }

        /// <summary>
        /// Writes the message to the TCP stream and appends the application name to it.
        /// </summary>
        /// <param name="message">The message to write</param>
        public override void Write(string message)
        {
            if (failed == true)
            {
                return;
            }

            try
            {
                if (connected == false)
                {
                    if (connecting == false)
                    {
                        connecting = true;
                        tcpClient = new TcpClient();
                        tcpClient.BeginConnect(IPAddress.Loopback, 40, ConnectCallback, null);
                    }

                    buffer.Add(message);
                }
                else
                {
                    string tracedString = TagMessageWithAppName(message);

                    var stream = tcpClient.GetStream();
                    stream.BeginWrite(ASCIIEncoding.ASCII.GetBytes(tracedString), 0, tracedString.Length, WriteCallback, null);
                }
            }
            catch (Exception ex)
            {
                Failed(ex);
            }
        }

        /// <summary>
        /// Writes the message to the TCP stream and appends the application name to it along with a new line.
        /// </summary>
        /// <param name="message">The message to write.</param>
        public override void WriteLine(string message)
        {
            Write(message + "\r\n");
        }

        /// <summary>
        /// Function that removes the suffix from the end of a string.
        /// </summary>
        /// <param name="str">The string to trim.</param>
        /// <param name="suffix">The suffix to remove.</param>
        /// <returns>The string without the suffix.</returns>
        private static string RemoveSuffix(string str, string suffix)
        {
            var val = str;
            if (str.EndsWith(suffix, StringComparison.Ordinal))
            {
                val = str.Remove(str.Length - suffix.Length);
            }
            return val;
        }

        /// <summary>
        /// Callback function that is invoked when the TCP connection attempt completes; flushes the buffered data.
        /// </summary>
        /// <param name="ar">The IAsyncResult parameter.</param>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                tcpClient.EndConnect(ar);

                connected = true;
                connecting = false;

                WriteBufferToClient();
            }
            catch (Exception ex)
            {
                Failed(ex);
            }
        }

        /// <summary>
        /// Callback that is invoked when the TCP stream calls WriteCallback.
        /// </summary>
        /// <param name="ar">The IAsynResult parameter.</param>
        private void WriteCallback(IAsyncResult ar)
        {
            if (tcpClient != null)
            {
                if (tcpClient.Connected)
                {
                    try
                    {
                        var stream = this.tcpClient.GetStream();
                        stream.EndWrite(ar);
                    }
                    catch (Exception ex)
                    {
                        Failed(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Method that writes the trace buffer to the tcp client.
        /// </summary>
        private void WriteBufferToClient()
        {
            foreach (string traceLine in this.buffer.GetTraceLines())
            {
                Write(traceLine);
            }
        }

        /// <summary>
        /// Method that handles exceptions or errors outputted by the tcp trace listener.
        /// </summary>
        /// <param name="ex">The exception object passed into the function describing the type and exception.</param>
        private void Failed(Exception ex)
        {
            failed = true;

            Tracer.Write(TraceCategory.Core,
                     TraceEventType.Error,
                     "Tracing over tcp/ip failed with exception: {0}", ex.Message);

            try
            {
                if ((tcpClient != null) && tcpClient.Connected)
                {
                    tcpClient.Close();
                    connected = false;
                    connecting = false;
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Core,
                             TraceEventType.Error,
                             "Exception closing client connection: {0}", e.Message);
            }
        }

        /// <summary>
        /// Method that tags a message with the application name.
        /// </summary>
        /// <param name="message">The message to tag.</param>
        /// <returns>The tagged message with the application name.</returns>
        private string TagMessageWithAppName(string message)
        {
            string msg = String.Format(CultureInfo.InvariantCulture, @"{0}:{1}", appName, message);

            return msg;
        }
    }
}
