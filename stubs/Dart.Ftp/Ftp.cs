// Stand-in for Dart's PowerTCP FTP library (not served on NuGet): an FTP client (RFC 959) over System.Net sockets, with
// passive and active (PORT) data connections. Only the members that 345's DartFtpWrapper calls, written from its callers:
// work is started on a worker thread (Start), and results and errors are marshalled back as the Copy and Error events
// (through the synchronizing object when one is set), progress as the Progress event every ProgressSize bytes.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dart.Ftp
{
    /// <summary>An endpoint (address and port); port 0 lets the system choose.</summary>
    public class IPEndPoint
    {
        public IPEndPoint(IPAddress address, int port)
        {
            Address = address;
            Port = port;
        }

        public IPEndPoint(string host, int port) : this(host == null ? null : Dns.GetHostAddresses(host)[0], port)
        {
        }

        public IPAddress Address { get; }
        public int Port { get; }

        internal System.Net.IPEndPoint ToSystem() => new System.Net.IPEndPoint(Address ?? IPAddress.Any, Port);
    }

    public enum DataConnectType
    {
        Passive,
        Port,
    }

    public enum StoreType
    {
        Create,
        Append,
    }

    public enum CopyStatus
    {
        Active,
        Done,
        Error,
        Cancel,
    }

    /// <summary>An error reply of the server (or a broken reply).</summary>
    public class ProtocolException : Exception
    {
        public ProtocolException(string message) : base(message) { }
        public ProtocolException(string message, int replyCode) : base(message) { ReplyCode = replyCode; }
        public int ReplyCode { get; }
    }

    public class FtpProtocolException : ProtocolException
    {
        public FtpProtocolException(string message, int replyCode) : base(message, replyCode) { }
    }

    public class SocketOption
    {
        public int ReceiveTimeout { get; set; }
        public int SendTimeout { get; set; }
    }

    public class Connection
    {
        public SocketOption SocketOption { get; } = new SocketOption();
    }

    public class FtpSession
    {
        public string Account { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public IPEndPoint RemoteEndPoint { get; set; }
        public IPEndPoint LocalEndPoint { get; set; }
        public IPEndPoint DataLocalEndPoint { get; set; }
        public DataConnectType ConnectType { get; set; }
        public int SendBufferSize { get; set; } = 8192;
        public int ReceiveBufferSize { get; set; } = 8192;
        public int ProgressSize { get; set; } = 1000;
    }

    /// <summary>One file being copied: its length (-1 when the server does not tell it) and the bytes copied so far.</summary>
    public class CopyItem
    {
        public string RemoteFileName { get; internal set; }
        public long Length { get; internal set; }
        public long Count { get; internal set; }
    }

    public class CopyResult
    {
        private readonly Exception exception;

        internal CopyResult(CopyItem item, CopyStatus status, Exception exception)
        {
            Item = item;
            Status = status;
            this.exception = exception;
        }

        public CopyItem Item { get; }
        public CopyStatus Status { get; }
        public Exception GetException() => exception;
    }

    public class CopyEventArgs : EventArgs
    {
        public CopyEventArgs(CopyResult result, string label, object userState)
        {
            Result = result;
            Label = label;
            UserState = userState;
        }

        public CopyResult Result { get; }
        public string Label { get; }
        public object UserState { get; }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(CopyItem item) { Item = item; }
        public CopyItem Item { get; }
    }

    public class Ftp : Component
    {
        private TcpClient control;
        private StreamReader reader;
        private Stream controlStream;
        private Socket data;
        private volatile bool aborted;

        public event EventHandler<ProgressEventArgs> Progress;
        /// <summary>Errors of the work started with Start (System.IO.ErrorEventArgs carries the exception).</summary>
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<CopyEventArgs> Copy;

        public FtpSession Session { get; set; } = new FtpSession();
        public Connection Connection { get; } = new Connection();
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        public bool Connected => control != null && control.Connected;

        /// <summary>Runs <paramref name="worker"/> on a worker thread.</summary>
        public void Start(WaitCallback worker, object state)
        {
            new Thread(() => worker(state)) { IsBackground = true, Name = "Ftp" }.Start();
        }

        public void Connect()
        {
            var session = Session;
            aborted = false;
            control = session.LocalEndPoint != null ? new TcpClient(session.LocalEndPoint.ToSystem()) : new TcpClient();
            control.ReceiveTimeout = Connection.SocketOption.ReceiveTimeout;
            control.SendTimeout = Connection.SocketOption.SendTimeout;
            control.Connect(session.RemoteEndPoint.ToSystem());
            controlStream = control.GetStream();
            reader = new StreamReader(controlStream, Encoding.ASCII);
            Expect(ReadReply(), 2);
        }

        public void Authenticate()
        {
            var reply = Command("USER " + Session.Username);
            if (reply.Code / 100 == 3) reply = Command("PASS " + Session.Password);
            if (reply.Code == 332) reply = Command("ACCT " + Session.Account);
            Expect(reply, 2);
            Expect(Command("TYPE I"), 2);
        }

        public CopyResult Get(string remoteFileName, long offset, Stream destination)
        {
            var item = new CopyItem { RemoteFileName = remoteFileName, Length = -1 };
            var size = Command("SIZE " + remoteFileName);
            long length;
            if (size.Code == 213 && long.TryParse(size.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out length)) item.Length = length;
            if (offset > 0) Expect(Command("REST " + offset.ToString(CultureInfo.InvariantCulture)), 3);
            return Transfer("RETR " + remoteFileName, item, (stream, buffer) =>
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    destination.Write(buffer, 0, read);
                    Count(item, read);
                }
            }, Session.ReceiveBufferSize);
        }

        public CopyResult Put(Stream source, string remoteFileName, long offset, StoreType storeType)
        {
            var item = new CopyItem { RemoteFileName = remoteFileName, Length = source.CanSeek ? source.Length - source.Position : -1 };
            if (offset > 0) Expect(Command("REST " + offset.ToString(CultureInfo.InvariantCulture)), 3);
            return Transfer((storeType == StoreType.Append ? "APPE " : "STOR ") + remoteFileName, item, (stream, buffer) =>
            {
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, read);
                    Count(item, read);
                }
            }, Session.SendBufferSize);
        }

        public void CreateDirectory(string path) => Expect(Command("MKD " + path), 2);

        public void Delete(string remoteFileName) => Expect(Command("DELE " + remoteFileName), 2);

        public void Rename(string oldPath, string newPath)
        {
            Expect(Command("RNFR " + oldPath), 3);
            Expect(Command("RNTO " + newPath), 2);
        }

        /// <summary>Cancels the data transfer under way (its data connection is closed).</summary>
        public void AbortData()
        {
            aborted = true;
            var socket = data;
            if (socket != null) socket.Close();
        }

        /// <summary>Closes the connections at once.</summary>
        public void Abort()
        {
            AbortData();
            CloseControl();
        }

        /// <summary>Logs off (QUIT) and closes the connection.</summary>
        public void Close()
        {
            try
            {
                if (Connected) Command("QUIT");
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            CloseControl();
        }

        public void Marshal(CopyResult result, string label, object userState) => Raise(Copy, new CopyEventArgs(result, label, userState));

        public void Marshal(Exception ex) => Raise(Error, new ErrorEventArgs(ex));

        protected override void Dispose(bool disposing)
        {
            if (disposing) Abort();
            base.Dispose(disposing);
        }

        private CopyResult Transfer(string command, CopyItem item, Action<Stream, byte[]> copy, int bufferSize)
        {
            aborted = false;
            Socket listener = null;
            Socket socket;
            if (Session.ConnectType == DataConnectType.Passive)
            {
                var reply = Expect(Command("PASV"), 2);
                var open = reply.Text.IndexOf('(');
                var parts = reply.Text.Substring(open + 1, reply.Text.IndexOf(')') - open - 1).Split(',');
                var address = IPAddress.Parse(string.Join(".", parts, 0, 4));
                var port = int.Parse(parts[4], CultureInfo.InvariantCulture) * 256 + int.Parse(parts[5], CultureInfo.InvariantCulture);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                if (Session.DataLocalEndPoint != null) socket.Bind(Session.DataLocalEndPoint.ToSystem());
                socket.Connect(address, port);
            }
            else
            {
                var local = (System.Net.IPEndPoint)control.Client.LocalEndPoint;
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                var bind = Session.DataLocalEndPoint != null ? Session.DataLocalEndPoint.ToSystem() : new System.Net.IPEndPoint(local.Address, 0);
                if (bind.Address.Equals(IPAddress.Any)) bind = new System.Net.IPEndPoint(local.Address, bind.Port);
                listener.Bind(bind);
                listener.Listen(1);
                var ep = (System.Net.IPEndPoint)listener.LocalEndPoint;
                Expect(Command(string.Format(CultureInfo.InvariantCulture, "PORT {0},{1},{2}", ep.Address.ToString().Replace('.', ','), ep.Port / 256, ep.Port % 256)), 2);
                socket = null;
            }

            try
            {
                Expect(Command(command), 1);
                if (listener != null) socket = listener.Accept();
                data = socket;
                socket.ReceiveTimeout = Connection.SocketOption.ReceiveTimeout;
                socket.SendTimeout = Connection.SocketOption.SendTimeout;
                try
                {
                    using (var stream = new NetworkStream(socket, false))
                    {
                        copy(stream, new byte[bufferSize > 0 ? bufferSize : 8192]);
                    }
                }
                catch (Exception ex) when (aborted && (ex is IOException || ex is SocketException || ex is ObjectDisposedException))
                {
                }
                finally
                {
                    data = null;
                    socket.Close();
                }

                if (aborted)
                {
                    return new CopyResult(item, CopyStatus.Cancel, null);
                }

                Expect(ReadReply(), 2);
                return new CopyResult(item, CopyStatus.Done, null);
            }
            catch (ProtocolException ex)
            {
                return new CopyResult(item, CopyStatus.Error, ex);
            }
            finally
            {
                if (listener != null) listener.Close();
            }
        }

        private void Count(CopyItem item, int read)
        {
            var progressSize = Math.Max(1, Session.ProgressSize);
            var before = item.Count / progressSize;
            item.Count += read;
            if (item.Count / progressSize != before || item.Count == item.Length) Raise(Progress, new ProgressEventArgs(item));
        }

        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler == null) return;
            var sync = SynchronizingObject;
            if (sync != null && sync.InvokeRequired) sync.Invoke(handler, new object[] { this, args });
            else handler(this, args);
        }

        private void CloseControl()
        {
            var client = control;
            control = null;
            if (client != null) client.Close();
        }

        private Reply Command(string line)
        {
            if (control == null) throw new InvalidOperationException("Not connected.");
            var bytes = Encoding.ASCII.GetBytes(line + "\r\n");
            controlStream.Write(bytes, 0, bytes.Length);
            return ReadReply();
        }

        private Reply ReadReply()
        {
            var line = reader.ReadLine();
            if (line == null || line.Length < 3) throw new ProtocolException("The server closed the connection.");
            int code;
            if (!int.TryParse(line.Substring(0, 3), NumberStyles.None, CultureInfo.InvariantCulture, out code)) throw new ProtocolException("Bad reply: " + line);
            var text = new StringBuilder(line.Length > 4 ? line.Substring(4) : string.Empty);
            if (line.Length > 3 && line[3] == '-')
            {
                var end = line.Substring(0, 3) + " ";
                do
                {
                    line = reader.ReadLine();
                    if (line == null) throw new ProtocolException("The server closed the connection.");
                    text.Append('\n').Append(line);
                }
                while (!line.StartsWith(end, StringComparison.Ordinal));
            }

            return new Reply(code, text.ToString());
        }

        private static Reply Expect(Reply reply, int expectedClass)
        {
            if (reply.Code / 100 != expectedClass) throw new FtpProtocolException(reply.Code + " " + reply.Text, reply.Code);
            return reply;
        }

        private struct Reply
        {
            public Reply(int code, string text)
            {
                Code = code;
                Text = text;
            }

            public int Code { get; }
            public string Text { get; }
        }
    }
}
