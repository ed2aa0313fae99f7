using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Data.Voip;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Xunit;

namespace Program.Tests
{
    // 176 NORRIRA.Voip: the VoIP data services. The data factory (345) loads NORRIRA.Voip.dll beside it and makes the
    // SIP executers it finds there for the data channel; the PJSIP register executer registers the settings' user at the
    // registrar through the SIP client (the vendor's PJSIP engine is a stand-in that speaks SIP over UDP) and reads the
    // registrar's answer; its dial, answer and hang-up executers are licensed and stop at the licence check. The
    // registrar is a stand-in on this machine that answers each REGISTER with its status.
    [Collection("EquipmentDetectors")]
    public class DataVoipEquipmentTests
    {
        [Fact]
        public void PjsipRegisterExecuterFoundAsTheDataFactoryLoadsItRegistersAndReadsARefusal()
        {
            // As DataFactory finds the SIP executers: NORRIRA.Voip.dll loaded from beside it, its register executers made
            // with the data channel's descriptor and mediator.
            var assembly = Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(typeof(SipRegisterPjsipExecuter).Assembly.Location), "NORRIRA.Voip.dll"));
            Type type = TypeLoader.GetTypes<ISipRegisterExecuter>(assembly).Single(t => t.Name == "SipRegisterPjsipExecuter");

            using (var registrar = new Registrar(200, "OK"))
            {
                Register(type, registrar.Port, "alice");
                string request = registrar.Requests.Single();
                Assert.StartsWith("REGISTER sip:127.0.0.1 SIP/2.0\r\n", request);
                Assert.Contains("From: <sip:alice@127.0.0.1>", request);
            }

            using (var registrar = new Registrar(403, "Forbidden"))
            {
                var error = Assert.Throws<ServiceExecutionException>(() => Register(type, registrar.Port, "bob"));
                Assert.Equal("The SIP client failed to register.", error.ErrorCause.Details);
                Assert.Contains("From: <sip:bob@127.0.0.1>", registrar.Requests.Single());
            }
        }

        // The dial, answer and hang-up executers the data factory makes are licensed; a service made of them keeps none
        // without a licence, and no licence is given here: the licence check refuses them.
        [Fact]
        public void VoipCallExecutersStopAtTheLicenceCheck()
        {
            var assembly = Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(typeof(SipRegisterPjsipExecuter).Assembly.Location), "NORRIRA.Voip.dll"));
            T Make<T>() => (T)Activator.CreateInstance(TypeLoader.GetTypes<T>(assembly).Single(), new DataChannelDescriptor(), new DataServiceMediator());

            Assert.Throws<LicenseException>(() => new Dial(new[] { Make<IDialExecuter>() }, Identity.NewIdentity(), null, null));
            Assert.Throws<LicenseException>(() => new Answer(new[] { Make<IAnswerExecuter>() }, Identity.NewIdentity(), null, null));
            Assert.Throws<LicenseException>(() => new HangUp(new[] { Make<IHangUpExecuter>() }, Identity.NewIdentity(), null, null));
        }

        static void Register(Type type, int registrarPort, string user)
        {
            var executer = (ISipRegisterExecuter)Activator.CreateInstance(type, new DataChannelDescriptor(), new DataServiceMediator());
            var settings = new SipRegisterSettings
            {
                RegistrationSettings = RegistrationSettingsType.CallPlanSettingsOverride,
                ProxyAddress = new NetworkAddress("127.0.0.1:" + registrarPort),
                DomainAddress = new NetworkAddress("127.0.0.1"),
                UserName = user,
                Password = "secret",
            };
            var context = new SessionContext<SipRegisterSettings>(settings, CancellationToken.None, p => { },
                new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
            executer.Start(context);
        }

        // A SIP registrar on this machine: it answers each request with the given status, echoing its Via, From, To,
        // Call-ID and CSeq.
        sealed class Registrar : IDisposable
        {
            readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            readonly List<string> requests = new List<string>();

            public Registrar(int status, string reason)
            {
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            IPEndPoint from = null;
                            string request = Encoding.ASCII.GetString(socket.Receive(ref from));
                            lock (requests) requests.Add(request);
                            var answer = new StringBuilder("SIP/2.0 " + status + " " + reason + "\r\n");
                            foreach (string line in request.Split(new[] { "\r\n" }, StringSplitOptions.None)
                                .Where(l => new[] { "Via:", "From:", "To:", "Call-ID:", "CSeq:" }.Any(h => l.StartsWith(h))))
                                answer.Append(line).Append("\r\n");
                            byte[] datagram = Encoding.ASCII.GetBytes(answer.Append("Content-Length: 0\r\n\r\n").ToString());
                            socket.Send(datagram, datagram.Length, from);
                        }
                    }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; } }

            public List<string> Requests { get { lock (requests) return requests.ToList(); } }

            public void Dispose() { socket.Close(); }
        }
    }
}
