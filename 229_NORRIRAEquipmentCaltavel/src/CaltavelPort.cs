using System;
using System.Net.Sockets;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Caltavel.Port
{
    /// <summary>
    /// The connection to a Caltavel scan receiver at its address and port; the class stood nowhere. Written from its
    /// callers (the detector, the channel and the command handler): it connects over TCP (a guess: the detector only
    /// gives it an address and port), writes requests, and hands each whole packet it receives on in PortData, as
    /// CaltavelDataAnalyzer cuts them out of the byte stream; a connection lost while active is a PortError.
    /// </summary>
    internal class CaltavelPort : IDisposableImpl, INWPort
    {
        private const int ConnectTimeout = 2000;

        private readonly ScannerConnectionInfo connectionInfo;
        private readonly object sync = new object();
        private TcpClient client;
        private NetworkStream stream;
        private Thread reader;

        public CaltavelPort(ScannerConnectionInfo connectionInfo)
        {
            this.connectionInfo = connectionInfo;
        }

        public event EventHandler<PortDataEventArgs> PortData;
        public event EventHandler<EventArgs> PortError;

        public bool IsActivated
        {
            get { lock (sync) return stream != null; }
        }

        public bool Activate()
        {
            lock (sync)
            {
                if (stream != null)
                {
                    return true;
                }

                var tcp = new TcpClient();
                try
                {
                    var connect = tcp.BeginConnect(connectionInfo.Address, connectionInfo.Port, null, null);
                    if (!connect.AsyncWaitHandle.WaitOne(ConnectTimeout) || !tcp.Connected)
                    {
                        tcp.Close();
                        return false;
                    }
                    tcp.EndConnect(connect);
                }
                catch (Exception e) when (e is SocketException || e is ArgumentException)
                {
                    Tracer.Write(TraceCategory.CaltavelPort, TraceEventType.Error, "CaltavelPort.Activate: {0}", e.Message);
                    tcp.Close();
                    return false;
                }

                client = tcp;
                stream = tcp.GetStream();
                reader = new Thread(Read) { IsBackground = true, Name = "CaltavelPort " + connectionInfo.IPandPort };
                reader.Start(stream);
                return true;
            }
        }

        public void Deactivate()
        {
            lock (sync)
            {
                if (client != null)
                {
                    client.Close();
                }
                client = null;
                stream = null;
            }
        }

        public void Reset(int time)
        {
            Deactivate();
            Thread.Sleep(time);
            Activate();
        }

        public int Write(byte[] buffer, int count)
        {
            NetworkStream current;
            lock (sync) current = stream;
            if (current == null || count <= 0)
            {
                return 0;
            }

            try
            {
                current.Write(buffer, 0, count);
                CaltavelPortLogger.WriteToPortLogFile(buffer, count, true);
                return count;
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
            {
                Tracer.Write(TraceCategory.CaltavelPort, TraceEventType.Error, "CaltavelPort.Write: {0}", e.Message);
                return 0;
            }
        }

        public int Write(Data data)
        {
            return Write(data.GetInternalData(), data.Count);
        }

        private void Read(object state)
        {
            var source = (NetworkStream)state;
            var analyzer = new CaltavelDataAnalyzer();
            var buffer = new byte[4096];
            while (true)
            {
                int count;
                try
                {
                    count = source.Read(buffer, 0, buffer.Length);
                }
                catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
                {
                    count = 0;
                }

                if (count <= 0)
                {
                    break;
                }

                CaltavelPortLogger.WriteToPortLogFile(buffer, count, false);
                analyzer.AddData(buffer, count);
                foreach (Data message in analyzer.Messages())
                {
                    PortData?.Invoke(this, new PortDataEventArgs { Data = message });
                }
                analyzer.Clear();
            }

            bool lost;
            lock (sync)
            {
                lost = stream == source;
                if (lost)
                {
                    client.Close();
                    client = null;
                    stream = null;
                }
            }
            if (lost)
            {
                PortError?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Deactivate();
            }
        }
    }
}
