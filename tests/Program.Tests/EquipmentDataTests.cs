using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Data.IPSniffing;
using NORRIRA.Services;
using Xunit;

namespace Program.Tests
{
    // The Netmon service listens on one pipe name: the classes that use it share one, and run alone after the others,
    // so that no other test loads the machine while capture hosts start and answer within the service's timeouts.
    [CollectionDefinition("EquipmentData", DisableParallelization = true)]
    public class EquipmentDataCollection : ICollectionFixture<NetmonServiceFixture>
    {
    }

    // 345's data-service equipment: the jobs its data channel runs.
    [Collection("EquipmentData")]
    public class EquipmentDataTests
    {
        static readonly string Loopback = NetworkInterface.GetAllNetworkInterfaces()
            .First(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).Id;

        // The IP sniffer DataFactory makes when Netmon is configured starts a capture through 328's service command pipe
        // (MicrosoftNetMonitorService_), reads the capture host's data pipe, and stops it there again.
        [Fact]
        public void NetmonIpSnifferStartsAndStopsCaptureThroughTheNetmonService()
        {
            var errors = new List<ErrorCause>();
            var sniffer = new NetmonIpSniffer(new DataServiceMediator());

            bool started = sniffer.Start(new LocalIPAddresses(new[] { IPAddress.Loopback }), Loopback, IPSniffingFilter.None, IPSniffingPacketSize.Bytes64,
                frames => { }, errors.Add, frames => { }, frame => { }, frame => { });

            Assert.True(started, string.Join("; ", errors.Select(e => e.Details)));
            Assert.True(sniffer.IsSniffing);
            Assert.True(sniffer.Stop(errors.Add), string.Join("; ", errors.Select(e => e.Details)));
            Assert.False(sniffer.IsSniffing);
        }
    
        // An FTP download through the Dart FTP client the download executer gets from its DartFtpFactory: the client logs
        // in, asks for the size, opens a passive data connection and copies the file, and reports the end with no error.
        [Fact]
        public void DartFtpDownloadCopiesTheFileFromTheServer()
        {
            var content = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("NORRIRA ftp payload ", 500)));
            using (var server = new FtpResponder(content))
            {
                var settings = new FtpDownloadSettings
                {
                    ServerAddress = new NetworkAddress("127.0.0.1"),
                    ServerPort = new IPPort(server.Port),
                    SourceFile = "data.bin",
                    UserName = "user",
                    Password = "secret",
                    FirewallMode = FtpFirewallMode.Passive,
                };
                var context = new SessionContext<FtpDownloadSettings>(settings, CancellationToken.None, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
                var parameters = new FtpDownloadParameters(context, IPAddress.Loopback, IPAddress.Loopback, new DataSessionResultHelper())
                {
                    LocalControlPort = new IPPort(0),
                    LocalDataPort = new IPPort(0),
                };
                var ftp = new DartFtpFactory().CreateInstance(parameters);

                var received = new MemoryStream();
                var done = new TaskCompletionSource<Exception>();
                ftp.BeginGet(((NORRIRA.Services.Data.UriWithPath)parameters.Source).ExplicitPath, received, (sender, length, count) => { }, e => done.TrySetResult(e));

                Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)), "the download did not end");
                Assert.Null(done.Task.Result);
                Assert.Equal(content, received.ToArray());
                Assert.Contains("RETR data.bin", server.Commands);
                ftp.Close();
            }
        }

        // An HTTP get as HttpGetExecuterSession runs it: its WebBrowser fetches the page from a server on 127.0.0.1
        // through the executer's request factory; every byte received counts to the session's data.
        [Fact]
        public void WebBrowserGetsThePage()
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var page = Encoding.ASCII.GetBytes("<html><body>" + new string('x', 3000) + "</body></html>");
            var served = new List<string>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task.Run(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext request;
                        try { request = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                        lock (served) served.Add(request.Request.Url.AbsolutePath);
                        var body = page;
                        request.Response.ContentType = "text/html";
                        request.Response.ContentLength64 = body.Length;
                        request.Response.OutputStream.Write(body, 0, body.Length);
                        request.Response.Close();
                    }
                });

                var url = new Uri("http://127.0.0.1:" + port + "/index.html");
                var settings = new HttpGetSettings { Url = url.ToString() };
                var context = new SessionContext<HttpGetSettings>(settings, CancellationToken.None, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
                var callback = new ExecuterCallback();
                using (var browser = new WebBrowser(context, 2, new LocalIPAddresses(new[] { IPAddress.Loopback }), false, new FileSize(0), false,
                    TimeSpan.Zero, TimeSpan.FromSeconds(30), new HttpWebRequestFactory(), callback))
                {
                    Assert.True(browser.GetWebPage(context, url));
                    Assert.Empty(browser.FailedDownloads);
                    Assert.Equal(new[] { "/index.html" }, served.ToArray());
                    Assert.Equal((uint)page.Length, browser.DataReceivedCounter);
                    Assert.Empty(callback.Errors);
                }
            }
        }

        // The executer session's part for the browser: names resolve to the address they are, errors are kept.
        sealed class ExecuterCallback : IExecuterCallback
        {
            public readonly List<ErrorCause> Errors = new List<ErrorCause>();
            public void UpdateProgress(SessionContext<HttpGetSettings> sessionContext, NORRIRA.Core.Synchronization.ProgressReport progress) { }
            public void ReportError(SessionContext<HttpGetSettings> sessionContext, ErrorCause errorCause) => Errors.Add(errorCause);
            public IPAddress TryResolveOrReportError2(SessionContext<HttpGetSettings> sessionContext, NetworkAddress address) => IPAddress.Parse(address.Address);
            public void AddRoute(IPAddress destination) { }
            public void DeleteRoute(IPAddress destination) { }
            public void RegisterPorts(ICollection<PortEntry> ports) { }
            public void UnregisterPorts(ICollection<PortEntry> ports) { }
            public void SessionEnd(UtcTime sessionEndTime) { }
        }

        // A one-client FTP server on 127.0.0.1 that serves one file in passive mode.
        sealed class FtpResponder : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly byte[] file;
            public readonly List<string> Commands = new List<string>();

            public FtpResponder(byte[] file)
            {
                this.file = file;
                listener.Start();
                Task.Run(() => Serve());
            }

            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            void Serve()
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    TcpListener data = null;
                    writer.WriteLine("220 ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lock (Commands) Commands.Add(line);
                        var verb = line.Split(' ')[0].ToUpperInvariant();
                        switch (verb)
                        {
                            case "USER": writer.WriteLine("331 password"); break;
                            case "PASS": writer.WriteLine("230 logged in"); break;
                            case "SIZE": writer.WriteLine("213 " + file.Length); break;
                            case "PASV":
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                var port = ((IPEndPoint)data.LocalEndpoint).Port;
                                writer.WriteLine("227 Entering Passive Mode (127,0,0,1," + port / 256 + "," + port % 256 + ")");
                                break;
                            case "RETR":
                                writer.WriteLine("150 opening data connection");
                                using (var connection = data.AcceptTcpClient())
                                {
                                    connection.GetStream().Write(file, 0, file.Length);
                                }
                                data.Stop();
                                writer.WriteLine("226 transfer complete");
                                break;
                            case "QUIT": writer.WriteLine("221 bye"); return;
                            default: writer.WriteLine("200 ok"); break;
                        }
                    }
                }
            }

            public void Dispose() => listener.Stop();
        }
    }
}
