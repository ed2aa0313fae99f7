// Stand-in for NORRIRA.Netmon.Mixed, the native Microsoft Network Monitor (NmApi) packet-capture wrapper, which is not
// on this machine. It captures no packets: StartSniffer opens the data pipe that the wrapper fills and, once a reader is
// connected, tells it in the wrapper's trace (0x02) and error (0x03) messages which adapter it opened (or that the adapter
// name is invalid), and the packet size and IP address that the host sets. Members are those that NetmonHost calls.
using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace NORRIRA.Netmon.Mixed
{
    public sealed class NetmonWrapper : IDisposable
    {
        private const byte NetmonProtocolTrace = 0x02;
        private const byte NetmonProtocolError = 0x03;
        private const uint InvalidAdapterName = 1;

        private static bool apiInitialized;

        private readonly object sync = new object();
        private readonly string pipeName = Guid.NewGuid().ToString();
        private NamedPipeServerStream dataPipe;
        private string deviceIdentifier;
        private int packetSize = int.MaxValue;
        private IPAddress ipAddress;

        public static void InitializeNetmonApi()
        {
            apiInitialized = true;
        }

        public static void UninitializeNetmonApi()
        {
            apiInitialized = false;
        }

        public string PipeName
        {
            get { return pipeName; }
        }

        public int PacketSize
        {
            get { return packetSize; }
            set
            {
                packetSize = value;
                WriteTrace("Packet size " + value);
            }
        }

        public void UpdateIpAddress(IPAddress address)
        {
            ipAddress = address;
            WriteTrace("IP address " + address);
        }

        public void StartSniffer(string selectedDeviceIdentifier)
        {
            if (!apiInitialized)
            {
                throw new InvalidOperationException("Netmon API is not initialized");
            }

            lock (sync)
            {
                deviceIdentifier = selectedDeviceIdentifier;
                dataPipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                var pipe = dataPipe;
                pipe.WaitForConnectionAsync().ContinueWith(t => { if (!t.IsFaulted && !t.IsCanceled) OnReaderConnected(); });
            }
        }

        public void StopSniffer()
        {
            WriteTrace("Capture stopped");
            Dispose();
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (dataPipe != null)
                {
                    dataPipe.Dispose();
                    dataPipe = null;
                }
            }
        }

        private void OnReaderConnected()
        {
            var adapter = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                string.Equals(n.Id, deviceIdentifier, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(n.Name, deviceIdentifier, StringComparison.OrdinalIgnoreCase));
            if (adapter == null)
            {
                var frame = new byte[5];
                frame[0] = NetmonProtocolError;
                BitConverter.GetBytes(InvalidAdapterName).CopyTo(frame, 1);
                Write(frame);
                return;
            }

            WriteTrace(string.Format("Capturing on {0}, packet size {1}, IP address {2}", adapter.Name, packetSize, ipAddress));
        }

        private void WriteTrace(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            var frame = new byte[bytes.Length + 1];
            frame[0] = NetmonProtocolTrace;
            bytes.CopyTo(frame, 1);
            Write(frame);
        }

        private void Write(byte[] frame)
        {
            lock (sync)
            {
                if (dataPipe == null || !dataPipe.IsConnected)
                {
                    return;
                }

                try
                {
                    dataPipe.Write(frame, 0, frame.Length);
                    dataPipe.Flush();
                }
                catch (IOException)
                {
                    // The reader went away; the capture goes on without it, as the wrapper's does.
                }
            }
        }
    }
}
