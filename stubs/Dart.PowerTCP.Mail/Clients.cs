// Stand-in for Dart's PowerTCP Mail library (not served on NuGet): SMTP, POP3 and IMAP clients over System.Net sockets
// (TLS through SslStream), only the members that 345 calls, written from its callers. Begin... methods run on a worker
// thread and end in the matching End... event, whose Exception is null on success.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dart.PowerTCP.Mail
{
    public enum SmtpLoginMethod { ClearText }
    public enum PopLoginMethod { Pop }
    public enum MessageSection { None, Header, Full }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(long length, long position) { Length = length; Position = position; }
        public long Length { get; }
        public long Position { get; }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
    }

    public class PopMessageEventArgs : ExceptionEventArgs
    {
        public PopMessageEventArgs(PopMessage message, Exception exception) : base(exception) { PopMessage = message; }
        public PopMessage PopMessage { get; }
    }

    public class ImapProgressEventArgs : ProgressEventArgs
    {
        public ImapProgressEventArgs(long length, long position) : base(length, position) { }
    }

    public class ImapResponseEventArgs : ExceptionEventArgs
    {
        public ImapResponseEventArgs(Exception exception) : base(exception) { }
    }

    public class ImapMessageEventArgs : ExceptionEventArgs
    {
        public ImapMessageEventArgs(ImapMessage message, Exception exception) : base(exception) { Message = message; }
        public ImapMessage Message { get; }
    }

    public delegate void ImapProgressEventHandler(object sender, ImapProgressEventArgs e);
    public delegate void ImapResponseEventHandler(object sender, ImapResponseEventArgs e);
    public delegate void ImapMessageEventHandler(object sender, ImapMessageEventArgs e);

    /// <summary>A line-based connection to a mail server.</summary>
    public abstract class MailClient : Component
    {
        private TcpClient client;
        private Stream stream;
        private StreamReader reader;

        public Security Security { get; set; } = Security.Auto;
        public bool UseAuthentication { get; set; }
        public bool DoEvents { get; set; }
        public bool Connected => client != null && client.Connected;

        public void Close()
        {
            var c = client;
            client = null;
            if (c != null) c.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        protected void Open(string server, int port, string localAddress, int localPort)
        {
            var local = new IPEndPoint(string.IsNullOrEmpty(localAddress) ? IPAddress.Any : IPAddress.Parse(localAddress), localPort);
            client = new TcpClient(local);
            client.Connect(server, port);
            stream = client.GetStream();
            if (Security == Security.SslTls) StartTls(server);
            reader = new StreamReader(stream, Encoding.ASCII);
        }

        protected void StartTls(string server)
        {
            var ssl = new SslStream(stream, false, (s, c, ch, e) => true);
            ssl.AuthenticateAsClient(server);
            stream = ssl;
            reader = new StreamReader(stream, Encoding.ASCII);
        }

        protected void WriteLine(string line)
        {
            var bytes = Encoding.ASCII.GetBytes(line + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        protected string ReadLine()
        {
            var line = reader.ReadLine();
            if (line == null) throw new ProtocolException("The server closed the connection.");
            return line;
        }

        protected static void Run(Action work)
        {
            new Thread(() => work()) { IsBackground = true }.Start();
        }
    }

    public class Smtp : MailClient
    {
        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler<ExceptionEventArgs> EndSend;

        public string HelloName { get; set; }
        public string Client { get; set; }
        public int ClientPort { get; set; }
        public string Server { get; set; }
        public int ServerPort { get; set; } = 25;
        public SmtpLoginMethod LoginMethod { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool UsePipelining { get; set; }

        public void BeginSend(MessageStream message, object state)
        {
            var text = message.ToString();
            var from = message.From == null ? string.Empty : message.From.Address;
            var to = message.To == null ? new List<MailAddress>() : message.To.ToList();
            Run(() =>
            {
                Exception error = null;
                try
                {
                    Send(text, from, to);
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndSend;
                if (handler != null) handler(this, new ExceptionEventArgs(error));
            });
        }

        private void Send(string text, string from, List<MailAddress> to)
        {
            Open(Server, ServerPort, Client, ClientPort);
            Expect(2);
            Command("EHLO " + HelloName, 2);
            if (Security == Security.StartTls)
            {
                Command("STARTTLS", 2);
                StartTls(Server);
                Command("EHLO " + HelloName, 2);
            }

            if (UseAuthentication || !string.IsNullOrEmpty(Password))
            {
                if (UseAuthentication)
                {
                    Command("AUTH LOGIN", 3);
                    Command(Convert.ToBase64String(Encoding.UTF8.GetBytes(Username ?? string.Empty)), 3);
                    Command(Convert.ToBase64String(Encoding.UTF8.GetBytes(Password ?? string.Empty)), 2);
                }
            }

            Command("MAIL FROM:<" + from + ">", 2);
            foreach (var address in to) Command("RCPT TO:<" + address.Address + ">", 2);
            Command("DATA", 3);
            var lines = text.Replace("\r\n", "\n").Split('\n');
            long position = 0;
            foreach (var line in lines)
            {
                WriteLine(line.StartsWith(".", StringComparison.Ordinal) ? "." + line : line);
                position += line.Length + 2;
                var progress = Progress;
                if (progress != null) progress(this, new ProgressEventArgs(text.Length, Math.Min(position, text.Length)));
            }

            Command(".", 2);
            Command("QUIT", 2);
        }

        private void Command(string line, int expectedClass)
        {
            WriteLine(line);
            Expect(expectedClass);
        }

        private void Expect(int expectedClass)
        {
            string line;
            do line = ReadLine(); while (line.Length > 3 && line[3] == '-');
            if (line.Length < 3 || line[0] - '0' != expectedClass) throw new ProtocolException(line);
        }
    }

    /// <summary>A message on a POP server.</summary>
    public class PopMessage
    {
        private readonly Pop owner;

        internal PopMessage(Pop owner, int id)
        {
            this.owner = owner;
            Id = id;
        }

        public int Id { get; }
        /// <summary>Marks the message to be deleted when the session logs out.</summary>
        public bool Delete { get; set; }
        public MessageStream Message { get; internal set; }

        public void BeginGet(object state) => owner.BeginGet(this);
    }

    public class Pop : MailClient
    {
        public event EventHandler<ProgressEventArgs> Progress;
        public event EventHandler<ExceptionEventArgs> EndLogin;
        public event EventHandler<PopMessageEventArgs> EndGet;

        public MessageSection AutoGet { get; set; }
        public bool AutoLogout { get; set; }
        public List<PopMessage> Messages { get; } = new List<PopMessage>();

        public void BeginLogin(string server, int port, string localAddress, int localPort, string userName, string password, PopLoginMethod method, object state)
        {
            Run(() =>
            {
                Exception error = null;
                try
                {
                    Open(server, port, localAddress, localPort);
                    Ok(ReadLine());
                    if (Security == Security.StartTls)
                    {
                        Command("STLS");
                        StartTls(server);
                    }

                    Command("USER " + userName);
                    Command("PASS " + password);
                    var stat = Command("STAT").Split(' ');
                    var count = int.Parse(stat[1], CultureInfo.InvariantCulture);
                    Messages.Clear();
                    for (var i = 1; i <= count; i++) Messages.Add(new PopMessage(this, i));
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndLogin;
                if (handler != null) handler(this, new ExceptionEventArgs(error));
            });
        }

        internal void BeginGet(PopMessage message)
        {
            Run(() =>
            {
                Exception error = null;
                try
                {
                    Command("RETR " + message.Id.ToString(CultureInfo.InvariantCulture));
                    var text = new StringBuilder();
                    string line;
                    while ((line = ReadLine()) != ".")
                    {
                        text.Append(line.StartsWith("..", StringComparison.Ordinal) ? line.Substring(1) : line).Append("\r\n");
                        var progress = Progress;
                        if (progress != null) progress(this, new ProgressEventArgs(-1, text.Length));
                    }

                    message.Message = new MessageStream(text.ToString());
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndGet;
                if (handler != null) handler(this, new PopMessageEventArgs(message, error));
            });
        }

        /// <summary>Deletes the messages marked so and ends the session.</summary>
        public void Logout()
        {
            foreach (var message in Messages.Where(m => m.Delete)) Command("DELE " + message.Id.ToString(CultureInfo.InvariantCulture));
            Command("QUIT");
            Close();
        }

        private string Command(string line)
        {
            WriteLine(line);
            return Ok(ReadLine());
        }

        private static string Ok(string reply)
        {
            if (!reply.StartsWith("+OK", StringComparison.Ordinal)) throw new ProtocolException(reply);
            return reply;
        }
    }

    /// <summary>A message in an IMAP mailbox.</summary>
    public class ImapMessage
    {
        private readonly Imap owner;

        internal ImapMessage(Imap owner, int sequenceNumber)
        {
            this.owner = owner;
            SequenceNumber = sequenceNumber;
        }

        public int SequenceNumber { get; }
        public MessageStream Message { get; internal set; }

        public void BeginGet(object state) => owner.BeginGet(this);
    }

    public class Mailbox
    {
        public Mailbox(string name) { Name = name; }
        public string Name { get; }
        public List<ImapMessage> Messages { get; } = new List<ImapMessage>();
    }

    public class Imap : MailClient
    {
        private int tag;

        public event ImapProgressEventHandler Progress;
        public event ImapResponseEventHandler EndLogin;
        public event ImapMessageEventHandler EndGetMessage;
        public event ImapResponseEventHandler EndLogout;

        /// <summary>The mailbox selected at login (INBOX).</summary>
        public Mailbox CurrentMailbox { get; private set; } = new Mailbox("INBOX");

        public void BeginLogin(string server, int port, string clientAddress, int clientPort, string userName, string password, object state)
        {
            Run(() =>
            {
                Exception error = null;
                try
                {
                    Open(server, port, clientAddress, clientPort);
                    var greeting = ReadLine();
                    if (!greeting.StartsWith("* OK", StringComparison.Ordinal)) throw new ProtocolException(greeting);
                    if (Security == Security.StartTls)
                    {
                        Command("STARTTLS");
                        StartTls(server);
                    }

                    Command("LOGIN " + Quote(userName) + " " + Quote(password));
                    var mailbox = new Mailbox("INBOX");
                    foreach (var line in Command("SELECT INBOX"))
                    {
                        var parts = line.Split(' ');
                        if (parts.Length >= 3 && parts[0] == "*" && parts[2].Equals("EXISTS", StringComparison.OrdinalIgnoreCase))
                        {
                            var count = int.Parse(parts[1], CultureInfo.InvariantCulture);
                            for (var i = 1; i <= count; i++) mailbox.Messages.Add(new ImapMessage(this, i));
                        }
                    }

                    CurrentMailbox = mailbox;
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndLogin;
                if (handler != null) handler(this, new ImapResponseEventArgs(error));
            });
        }

        internal void BeginGet(ImapMessage message)
        {
            Run(() =>
            {
                Exception error = null;
                try
                {
                    var t = NextTag();
                    WriteLine(t + " FETCH " + message.SequenceNumber.ToString(CultureInfo.InvariantCulture) + " BODY[]");
                    var text = new StringBuilder();
                    string line;
                    while (!(line = ReadLine()).StartsWith(t + " ", StringComparison.Ordinal))
                    {
                        var open = line.LastIndexOf('{');
                        if (line.StartsWith("*", StringComparison.Ordinal) && open > 0 && line.EndsWith("}", StringComparison.Ordinal))
                        {
                            var length = int.Parse(line.Substring(open + 1, line.Length - open - 2), CultureInfo.InvariantCulture);
                            while (text.Length < length)
                            {
                                text.Append(ReadLine()).Append("\r\n");
                                var progress = Progress;
                                if (progress != null) progress(this, new ImapProgressEventArgs(length, Math.Min(text.Length, length)));
                            }
                        }
                    }

                    if (!line.Substring(t.Length + 1).StartsWith("OK", StringComparison.OrdinalIgnoreCase)) throw new ProtocolException(line);
                    message.Message = new MessageStream(text.ToString());
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndGetMessage;
                if (handler != null) handler(this, new ImapMessageEventArgs(message, error));
            });
        }

        public void BeginLogout(object state)
        {
            Run(() =>
            {
                Exception error = null;
                try
                {
                    Command("LOGOUT");
                    Close();
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                var handler = EndLogout;
                if (handler != null) handler(this, new ImapResponseEventArgs(error));
            });
        }

        private string NextTag() => "A" + (++tag).ToString("000", CultureInfo.InvariantCulture);

        private List<string> Command(string command)
        {
            var t = NextTag();
            WriteLine(t + " " + command);
            var lines = new List<string>();
            string line;
            while (!(line = ReadLine()).StartsWith(t + " ", StringComparison.Ordinal)) lines.Add(line);
            if (!line.Substring(t.Length + 1).StartsWith("OK", StringComparison.OrdinalIgnoreCase)) throw new ProtocolException(line);
            return lines;
        }

        private static string Quote(string value) => "\"" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
    }
}
