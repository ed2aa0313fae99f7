using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using NORRIRA.Netmon;
using Xunit;

namespace Program.Tests
{
    // The service as a service host runs it: OnStart, then commands on its command pipe, then OnStop.
    public class NetmonServiceFixture : IDisposable
    {
        static readonly Type ServiceType = Type.GetType("NORRIRA.Netmon.Service.SnifferService, NORRIRA.Netmon.Service", true);

        readonly object service = Activator.CreateInstance(ServiceType);
        public readonly string StaleCapture = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cap");

        public NetmonServiceFixture()
        {
            File.WriteAllText(StaleCapture, "old capture");
            Call("OnStart", new object[] { new string[0] });
        }

        void Call(string method, object[] arguments) =>
            ServiceType.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, arguments);

        public void StopService() => Call("OnStop", new object[0]);

        public void Dispose() => StopService();
    }

    [Collection("EquipmentData")]
    public class NetmonTests
    {
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
        static readonly string Device = NetworkInterface.GetAllNetworkInterfaces()
            .First(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).Id;

        readonly NetmonServiceFixture fixture;

        public NetmonTests(NetmonServiceFixture fixture)
        {
            this.fixture = fixture;
        }

        static NamedPipeClientStream Connect(string pipeName)
        {
            var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut);
            pipe.Connect(30000);
            return pipe;
        }

        // Reads the data pipe until every text has come, or the pipe ends; returns what came.
        static string ReadUntil(Stream data, params string[] texts)
        {
            var seen = new StringBuilder();
            var buffer = new byte[4096];
            while (!texts.All(t => seen.ToString().IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                var read = data.ReadAsync(buffer, 0, buffer.Length);
                try
                {
                    if (!read.Wait(Wait) || read.Result == 0)
                    {
                        break;
                    }
                }
                catch (AggregateException ex) when (ex.InnerException is IOException)
                {
                    break; // the other end was killed
                }
                seen.Append(Encoding.ASCII.GetString(buffer, 0, read.Result));
            }
            return seen.ToString();
        }

        static string Start(PipeStreamStringUtility command, string size = "Bytes64")
        {
            command.WriteString("START " + Device + " " + size);
            return command.ReadString(Wait);
        }

        [Fact]
        public void ServiceStartCleansCaptureFolderAndListens()
        {
            Assert.False(File.Exists(fixture.StaleCapture));
            Assert.Equal(Path.GetTempPath(), Environment.GetEnvironmentVariable("CaptureTemp"));
            using (Connect("MicrosoftNetMonitorService_")) { }
        }

        [Fact]
        public void StartRunsHostThatCapturesOnDevice()
        {
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                var command = new PipeStreamStringUtility(pipe);
                var dataPipe = Start(command);
                Assert.True(Guid.TryParse(dataPipe, out _), dataPipe);
                using (var data = Connect(dataPipe))
                {
                    var seen = ReadUntil(data, "Capturing on " + Device, "packet size 64");
                    Assert.Contains("Capturing on " + Device, seen);
                    Assert.Contains("packet size 64", seen, StringComparison.OrdinalIgnoreCase);
                }
                command.WriteString("STOP " + dataPipe);
                command.ReadString(Wait);
            }
        }

        [Fact]
        public void ReconfigureAndIpAddressReachTheHost()
        {
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                var command = new PipeStreamStringUtility(pipe);
                var dataPipe = Start(command);
                using (var data = Connect(dataPipe))
                {
                    ReadUntil(data, "Capturing on");
                    command.WriteString("RECONFIGURE " + dataPipe + " Bytes128");
                    Assert.Contains("Packet size 128", ReadUntil(data, "Packet size 128"));
                    command.WriteString("IPADDRESS " + dataPipe + " 127.0.0.1");
                    Assert.Contains("IP address 127.0.0.1", ReadUntil(data, "IP address 127.0.0.1"));
                }
                command.WriteString("STOP " + dataPipe);
                command.ReadString(Wait);
            }
        }

        [Fact]
        public void KeepAliveThenStopStopsHostAndRelaysItsReply()
        {
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                var command = new PipeStreamStringUtility(pipe);
                var dataPipe = Start(command);
                using (var data = Connect(dataPipe))
                {
                    ReadUntil(data, "Capturing on");
                    command.WriteString("KEEPALIVE " + dataPipe);
                    Thread.Sleep(500); // Unix pipes carry no message bounds: keep the two commands apart
                    command.WriteString("STOP " + dataPipe);
                    Assert.Equal("STOPPED", command.ReadString(Wait));
                    Assert.EndsWith("Capture stopped", ReadUntil(data, "no more"));
                }
            }
        }

        // Starts a host, then breaks the client's pipe; returns what the host's data pipe carried until it ended.
        static string StartHostAndBreakClient()
        {
            NamedPipeClientStream data;
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                data = Connect(Start(new PipeStreamStringUtility(pipe)));
                ReadUntil(data, "Capturing on");
            }
            using (data)
            {
                return ReadUntil(data, "no more");
            }
        }

        [Fact]
        public void BrokenClientPipeKillsItsHost()
        {
            // Killed, not stopped: the data pipe ends without "Capture stopped".
            Assert.DoesNotContain("Capture stopped", StartHostAndBreakClient());
        }

        [Fact]
        public void ServiceStopStopsEveryHost()
        {
            StartHostAndBreakClient(); // a host that is gone must not keep the others from stopping
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                var dataPipe = Start(new PipeStreamStringUtility(pipe));
                using (var data = Connect(dataPipe))
                {
                    ReadUntil(data, "Capturing on");
                    fixture.StopService();
                    Assert.EndsWith("Capture stopped", ReadUntil(data, "no more"));
                }
            }
        }

        [Fact]
        public void MalformedCommandsAnswerWithErrors()
        {
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                var command = new PipeStreamStringUtility(pipe);
                command.WriteString("RECONFIGURE nopipe");
                Assert.Equal("Fail to execute reconfig command", command.ReadString(Wait));
                command.WriteString("RECONFIGURE nopipe Bytes128");
                Assert.Equal("No handler of message", command.ReadString(Wait));
                command.WriteString("STOP");
                Assert.Equal("Failed to execute stop command", command.ReadString(Wait));
            }
        }

        [Fact]
        public void ErrorsGoToTheEventLog()
        {
            // Mono's EventLog writes nothing unless MONO_EVENTLOG_TYPE names a store; the tests' module initializer
            // gives it a local one, a folder.
            var store = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE").Substring("local:".Length);
            using (var pipe = Connect("MicrosoftNetMonitorService_"))
            {
                new PipeStreamStringUtility(pipe).WriteString("KEEPALIVE");
                var buffer = new byte[16];
                var read = pipe.ReadAsync(buffer, 0, buffer.Length);
                Assert.True(read.Wait(Wait) && read.Result == 0, "the service closes a client whose command fails");
            }
            Func<string> entries = () => Directory.Exists(store)
                ? string.Concat(Directory.GetFiles(store, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText))
                : string.Empty;
            var waited = Stopwatch.StartNew();
            while (!entries().Contains("Bad Format for Keep Alive Command") && waited.Elapsed < TimeSpan.FromSeconds(30))
            {
                Thread.Sleep(100);
            }
            Assert.Contains("Bad Format for Keep Alive Command", entries());
        }
    }
}
