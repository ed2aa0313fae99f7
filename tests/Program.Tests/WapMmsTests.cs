using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using WAPStack;
using WinWAPMMSClient;
using Xunit;

namespace Program.Tests
{
    public class WapMmsTests
    {
        const string MmscUri = "http://mmsc.example/mms";

        // xunit may run the tests from shadow copies, beside which Mono looks for the native stand-ins of the WAP and MMS
        // stacks; they are loaded from the build folder first, and Mono's look-up by name then finds them.
        static WapMmsTests()
        {
            foreach (string library in new[] { "libwps.so", "libmmsstack.so" })
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, library), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        /// <summary>
        /// The network peer: an HTTP proxy / MMSC on 127.0.0.1 that answers each request with what the handler gives.
        /// </summary>
        sealed class Gateway : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Func<string, string, string, byte[], Tuple<int, string, byte[]>> handler;
            public readonly List<string> Requests = new List<string>();

            public Gateway(Func<string, string, string, byte[], Tuple<int, string, byte[]>> handler)
            {
                this.handler = handler;
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public ushort Port { get { return (ushort) ((IPEndPoint) listener.LocalEndpoint).Port; } }

            void Serve()
            {
                try {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                            Answer(client.GetStream());
                }
                catch (SocketException) {
                }
                catch (ObjectDisposedException) {
                }
            }

            void Answer(NetworkStream stream)
            {
                var head = new StringBuilder();
                while (!head.ToString().EndsWith("\r\n\r\n"))
                    head.Append((char) stream.ReadByte());
                string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] request = lines[0].Split(' ');
                Func<string, string> header = name => lines.Skip(1).Where(l => l.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                    .Select(l => l.Substring(name.Length + 1).Trim()).FirstOrDefault();
                var body = new byte[int.Parse(header("Content-Length") ?? "0")];
                for (int read = 0; read < body.Length; )
                    read += stream.Read(body, read, body.Length - read);
                lock (Requests)
                    Requests.Add(request[0] + " " + request[1]);

                Tuple<int, string, byte[]> answer = handler(request[0], request[1], header("Content-Type"), body);
                byte[] reply = Encoding.ASCII.GetBytes(string.Format("HTTP/1.0 {0} X\r\nContent-Type: {1}\r\nContent-Length: {2}\r\n\r\n",
                    answer.Item1, answer.Item2, answer.Item3.Length));
                stream.Write(reply, 0, reply.Length);
                stream.Write(answer.Item3, 0, answer.Item3.Length);
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        static MMSClient ConnectedClient(Gateway gateway)
        {
            var client = new MMSClient();
            client.ConnectionInfo.ConnectionMode = TConnectionMode.ModeHTTP;
            client.ConnectionInfo.ProxyAddress = "127.0.0.1";
            client.ConnectionInfo.ProxyPort = gateway.Port;
            client.ProxyInfo.URI = MmscUri;
            Assert.Equal(MMSClient.TMMSClientError.Success, client.Connect());
            Assert.True(client.Connected);
            return client;
        }

        static MMSSendRequest Postcard()
        {
            var message = new MMSSendRequest();
            message.From = "+4790000001/TYPE=PLMN";
            message.TO = new[] { "+4790000002/TYPE=PLMN", "anna@example.com" };
            message.Subject = "Hilsen fra Tromsø";
            message.Attach.Add(MMSContent.FromString("Nordlys i kveld", "", null));
            return message;
        }

        [Fact]
        public void SendingAnMmsPostsItToTheMmscAndReadsItsConfirmation()
        {
            MMSSendRequest received = null;
            using (var mmsc = new Gateway((method, uri, contentType, body) => {
                received = new MMSSendRequest();
                received.Data = body;
                // m-send.conf: type, transaction id, version 1.0, response status Ok, message id
                var conf = new List<byte> { 0x8C, 0x81, 0x98 };
                conf.AddRange(Encoding.ASCII.GetBytes(received.TransactionId + "\0"));
                conf.AddRange(new byte[] { 0x8D, 0x90, 0x92, 0x80, 0x8B });
                conf.AddRange(Encoding.ASCII.GetBytes("msg-17\0"));
                return Tuple.Create(200, "application/vnd.wap.mms-message", conf.ToArray());
            })) {
                MMSClient client = ConnectedClient(mmsc);
                var replied = new ManualResetEvent(false);
                WinWAPMMSClient.ReplyEventArgs reply = null;
                client.ReplyEvent += (sender, e) => { reply = e; replied.Set(); };

                MMSSendRequest message = Postcard();
                Assert.Equal(MMSClient.TMMSClientError.Success, client.Send(message));
                Assert.True(replied.WaitOne(60000));

                Assert.Equal("POST " + MmscUri, mmsc.Requests.Single());
                Assert.Equal("Hilsen fra Tromsø", received.Subject);
                Assert.Equal(new[] { "+4790000002/TYPE=PLMN", "anna@example.com" }, received.TO);
                Assert.Equal("+4790000001/TYPE=PLMN", received.From);
                Assert.Equal("Nordlys i kveld", received.Attach.Single().ToString());

                Assert.Equal(MMSClient.TMMSClientError.Success, reply.Error);
                var confirmation = Assert.IsType<MMSSendConfirmation>(reply.Message);
                Assert.Equal(TResponseStatus.RespOk, confirmation.ResponseStatus);
                Assert.Equal("msg-17", confirmation.MessageId);
                Assert.Equal(message.TransactionId, confirmation.TransactionId);
                client.Disconnect();
            }
        }

        [Fact]
        public void ReceivingAnMmsRetrievesItFromTheMmscAndDecodesIt()
        {
            // The MMSC delivers the message as it was submitted, as an m-retrieve.conf.
            byte[] stored = Postcard().Data;
            stored[1] = 0x84;
            using (var mmsc = new Gateway((method, uri, contentType, body) =>
                Tuple.Create(200, "application/vnd.wap.mms-message", stored))) {
                MMSClient client = ConnectedClient(mmsc);
                var replied = new ManualResetEvent(false);
                WinWAPMMSClient.ReplyEventArgs reply = null;
                client.ReplyEvent += (sender, e) => { reply = e; replied.Set(); };

                Assert.Equal(MMSClient.TMMSClientError.Success, client.Retrieve(MmscUri + "/17"));
                Assert.True(replied.WaitOne(60000));

                Assert.Equal("GET " + MmscUri + "/17", mmsc.Requests.Single());
                var message = Assert.IsType<MMSRetrieveConfirmation>(reply.Message);
                Assert.Equal("Hilsen fra Tromsø", message.Subject);
                Assert.Equal("+4790000001/TYPE=PLMN", message.From);
                Assert.Equal(new[] { "+4790000002/TYPE=PLMN", "anna@example.com" }, message.TO);
                Assert.Equal("application/vnd.wap.multipart.related", message.ContentType);
                MMSContent text = message.Attach.Single();
                Assert.Equal("text/plain; charset=utf-8", text.ContentType);
                Assert.Equal("Nordlys i kveld", text.ToString());
                client.Disconnect();
            }
        }

        [Fact]
        public void WapGetThroughTheGatewayReportsPageAndStatus()
        {
            byte[] page = Encoding.UTF8.GetBytes("<wml><card><p>Hei</p></card></wml>");
            using (var gateway = new Gateway((method, uri, contentType, body) => uri.EndsWith("/index.wml")
                ? Tuple.Create(200, "text/vnd.wap.wml", page) : Tuple.Create(404, "text/plain", new byte[0])))
            using (var client = new WPSClient()) {
                var replies = new List<WAPStack.ReplyEventArgs>();
                var replied = new AutoResetEvent(false);
                client.ReplyEvent += (sender, e) => { replies.Add(e); replied.Set(); };
                client.Mode = WPSClient.SessionMode.WPS_MODE_HTTP;
                client.LocalAddress = "127.0.0.1";
                client.ProxyAddress = "127.0.0.1";
                client.ProxyPort = gateway.Port;

                Assert.True(client.Connect(""));
                Assert.Equal(WPSClient.ClientState.WPS_STATE_CONNECTED, client.State);
                Assert.NotNull(client.Get("http://wap.example/index.wml", ""));
                Assert.True(replied.WaitOne(60000));
                Assert.NotNull(client.Get("http://wap.example/missing.wml", ""));
                Assert.True(replied.WaitOne(60000));

                Assert.Equal(200, replies[0].Status);
                Assert.Equal("text/vnd.wap.wml", replies[0].ContentType);
                Assert.Equal(page, replies[0].Data);
                Assert.Equal(404, replies[1].Status);
                Assert.True(client.Disconnect());
            }
        }

        // A part whose content type was left unset (empty, shorter than "text/") is shown by its type, not read as text;
        // ToString threw ArgumentOutOfRangeException on it.
        [Fact]
        public void AContentWithoutATypeIsShownByItsType()
        {
            var part = new MMSContent();
            part.Data = Encoding.UTF8.GetBytes("Nordlys");

            Assert.Equal("", part.ToString());
        }
    }
}
