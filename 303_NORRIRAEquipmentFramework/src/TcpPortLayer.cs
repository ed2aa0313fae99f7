/*
 * Provides a port over a TCP connection. OnOpen connects to HostName and Port, ReadStream exposes
 * the connection's network stream while it is open, and OnClose closes the client so ReadStream
 * returns null again.
 */
using System;
using System.IO;
using System.Net.Sockets;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Framework {

    public class TcpPortLayer : PortLayer {

        TcpClient tcpClient;

        /// <summary>
        /// Host and port must be set through the properties before opening.
        /// </summary>
        public TcpPortLayer() {
        }

        // The host and port to connect to (the Altair 173 and Qualcomm 029 drivers give them so).
        public TcpPortLayer(string hostName, int port) {
            m_hostName = hostName;
            m_port = port;
        }

        string m_hostName;

        int m_port;

        public string HostName {
            get {
                return m_hostName;
            }
            set {
                m_hostName = value;
            }
        }

        public int Port {
            get {
                return m_port;
            }
            set {
                m_port = value;
            }
        }

        /// <summary>
        /// Clearing the field after Close makes ReadStream return null and lets OnOpen create a new
        /// client.
        /// </summary>
        protected override void OnClose() {
            if(tcpClient != null) {
                tcpClient.Close();
                tcpClient = null;
            }
        }

        /// <summary>
        /// Connects synchronously in the TcpClient constructor. A null host, an out-of-range port
        /// or a socket failure is logged and gives false, leaving tcpClient unchanged; other
        /// exceptions reach the caller.
        /// </summary>
        protected override bool OnOpen() {
            bool result = false;

            try {
                tcpClient = new TcpClient(HostName, Port);
                result = true;
            } catch(ArgumentNullException err) {
                Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "Tcp port open failed.\n{0}", err.Message);
            } catch(ArgumentOutOfRangeException err) {
                Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "Tcp port open failed.\n{0}", err.Message);
            } catch(SocketException err) {
                Tracer.Write(TraceCategory.DEBUG, TraceEventType.Error, "Tcp port open failed.\n{0}", err.Message);
            }

            return result;
        }

        /// <summary>
        /// Fetches the stream from the client on each access; null when no client is open.
        /// </summary>
        protected override Stream ReadStream {
            get {
                Stream result = null;
                if(tcpClient != null) {
                    result = tcpClient.GetStream();
                }
                return result;
            }
        }
    }
}
