// Stand-in for NORRIRA.DebugMuxAdapter, the adapter to the USB debug multiplexer through which a phone's channels (TVP,
// print server, interactive debug) reach the driver. No USB multiplexer is here: the phone behind port COMn is a TCP
// endpoint on this machine, port (NORRIRA_DEBUGMUX_TCP_BASE, default 47000) + n. Asked "?" and a line feed, the endpoint
// names its multiplexed channels in one text line ("Tvp PrintServer"); each channel's data provider then opens a
// connection of its own that begins with the channel's name and a line feed, after which the bytes pass unchanged both
// ways.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NORRIRA.DebugMuxAdapter
{
    public sealed class DebugMux : IDisposable
    {
        static DebugMux instance;
        readonly Dictionary<byte, Target> running = new Dictionary<byte, Target>();

        public delegate void TargetHandler(Target target);

        public TargetHandler OnTargetConnected;
        public TargetHandler OnTargetDisconnected;
        public TargetHandler OnTargetUpdated;

        public static DebugMux Instance()
        {
            return instance ?? (instance = new DebugMux());
        }

        internal static IPEndPoint EndPoint(byte port)
        {
            int portBase;
            if (!int.TryParse(Environment.GetEnvironmentVariable("NORRIRA_DEBUGMUX_TCP_BASE"), out portBase)) portBase = 47000;
            return new IPEndPoint(IPAddress.Loopback, portBase + port);
        }

        public void Setup() { }

        // Reports the phones that answer on the running ports.
        public void Enumerate()
        {
            List<byte> ports;
            lock (running) ports = new List<byte>(running.Keys);
            foreach (byte port in ports) Probe(port);
        }

        public bool IsPortRunning(byte port)
        {
            lock (running) return running.ContainsKey(port);
        }

        public void StartPort(byte port)
        {
            lock (running) running[port] = null;
            Probe(port);
        }

        public void StopPort(byte port)
        {
            Target target;
            lock (running)
            {
                running.TryGetValue(port, out target);
                running.Remove(port);
            }
            if (target != null && OnTargetDisconnected != null) OnTargetDisconnected(target);
        }

        void Probe(byte port)
        {
            lock (running) if (!running.ContainsKey(port) || running[port] != null) return;
            Target target = Target.Connect(port);
            if (target == null) return;
            lock (running) running[port] = target;
            if (OnTargetConnected != null) OnTargetConnected(target);
        }

        public void Shutdown()
        {
            lock (running) running.Clear();
        }

        public void Dispose()
        {
            Shutdown();
            if (instance == this) instance = null;
        }
    }

    public sealed class Target : IDisposable
    {
        readonly byte port;
        readonly string[] channels;
        readonly List<DataProvider> providers = new List<DataProvider>();

        public delegate void NewDataProviderHandler(DataProvider dataProvider);
        public delegate void DataProviderRemovedHandler(DataProvider dataProvider);

        NewDataProviderHandler onNewDataProvider;

        // A handler set after the phone's channels were announced is told of them at once.
        public NewDataProviderHandler OnNewDataProvider
        {
            get { return onNewDataProvider; }
            set
            {
                onNewDataProvider = value;
                List<DataProvider> known;
                lock (providers) known = new List<DataProvider>(providers);
                if (value != null) foreach (DataProvider provider in known) value(provider);
            }
        }

        public DataProviderRemovedHandler OnDataProviderRemoved;

        Target(byte port, string[] channels)
        {
            this.port = port;
            this.channels = channels;
        }

        internal static Target Connect(byte port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(DebugMux.EndPoint(port));
                    byte[] query = Encoding.ASCII.GetBytes("?\n");
                    client.GetStream().Write(query, 0, query.Length);
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    string line = reader.ReadLine();
                    if (line == null) return null;
                    return new Target(port, line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            catch (SocketException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }

        public int Id { get { return port; } }

        public string PortName { get { return "COM" + port; } }

        public string Name { get { return PortName; } }

        // Announces the phone's channels.
        public void Setup()
        {
            foreach (string channel in channels)
            {
                var provider = new DataProvider(port, channel);
                lock (providers) providers.Add(provider);
                if (onNewDataProvider != null) onNewDataProvider(provider);
            }
        }

        public void Shutdown()
        {
            List<DataProvider> removed;
            lock (providers)
            {
                removed = new List<DataProvider>(providers);
                providers.Clear();
            }
            foreach (DataProvider provider in removed)
            {
                if (OnDataProviderRemoved != null) OnDataProviderRemoved(provider);
                provider.Disconnect();
            }
        }

        public void Dispose()
        {
            Shutdown();
        }
    }

    public sealed class DataProvider : IDisposable
    {
        readonly byte port;
        TcpClient client;
        NetworkStream stream;

        public delegate void DataAvailableHandler(byte[] buffer);
        public delegate void DisconnectHandler();

        public DataAvailableHandler OnDataAvailable;
        public DisconnectHandler OnDisconnect;

        internal DataProvider(byte port, string name)
        {
            this.port = port;
            Name = name;
        }

        public string Name { get; private set; }

        public string PortName { get { return "COM" + port; } }

        public bool Connect()
        {
            return Open();
        }

        public bool ConnectAsPackets(int timeout)
        {
            return Open();
        }

        public bool ConnectAsStream(int timeout)
        {
            return Open();
        }

        bool Open()
        {
            lock (this)
            {
                if (client != null) return true;
                try
                {
                    client = new TcpClient();
                    client.Connect(DebugMux.EndPoint(port));
                    stream = client.GetStream();
                    byte[] name = Encoding.ASCII.GetBytes(Name + "\n");
                    stream.Write(name, 0, name.Length);
                }
                catch (SocketException)
                {
                    client.Close();
                    client = null;
                    return false;
                }
                var reading = stream;
                new Thread(() => Read(reading)) { IsBackground = true, Name = "DebugMux " + PortName + " " + Name }.Start();
                return true;
            }
        }

        void Read(NetworkStream from)
        {
            var buffer = new byte[4096];
            try
            {
                int read;
                while ((read = from.Read(buffer, 0, buffer.Length)) > 0)
                {
                    var data = new byte[read];
                    Array.Copy(buffer, data, read);
                    var handler = OnDataAvailable;
                    if (handler != null) handler(data);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            var disconnect = OnDisconnect;
            if (disconnect != null && Disconnect()) disconnect();
        }

        public bool Disconnect()
        {
            lock (this)
            {
                if (client == null) return false;
                client.Close();
                client = null;
                stream = null;
                return true;
            }
        }

        public bool Send(byte[] bytes)
        {
            lock (this)
            {
                if (stream == null) return false;
                try
                {
                    stream.Write(bytes, 0, bytes.Length);
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
            }
        }

        public bool SendAsPackets(byte[] bytes)
        {
            return Send(bytes);
        }

        public bool SendAsStream(byte[] bytes)
        {
            return Send(bytes);
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
