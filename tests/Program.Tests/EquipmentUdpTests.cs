using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Business;
using NORRIRA.Equipment.Udp;
using Xunit;

namespace Program.Tests
{
    public class EquipmentUdpTests
    {
        private static IEnumerator<ITask> RunToEnd(IteratorHandler steps, ManualResetEvent done)
        {
            yield return new IterativeTask(steps);
            done.Set();
        }

        private static string ReadControl(Socket peer)
        {
            var buffer = new byte[3000];
            int length = peer.Receive(buffer);
            return Encoding.UTF8.GetString(buffer, 0, length);
        }

        [Fact]
        public void UdpClientSendsItsPacketsToTheServerItsSettingsName()
        {
            // The UDP test server on the other side is a local peer: its control (TCP) and data (UDP)
            // sockets are on this machine, and the handler reaches it through the remote address and
            // TCP port it is given, as the UDP settings give them.
            var control = new TcpListener(IPAddress.Loopback, 0);
            control.Start();
            using (var serverUdp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int serverUdpPort = ((IPEndPoint)serverUdp.Client.LocalEndPoint).Port;
                var remoteAddress = new NetworkAddress(IPAddress.Loopback.ToString());
                var tcpPort = new IPPort(((IPEndPoint)control.LocalEndpoint).Port);
                var messages = new List<string>();
                var handler = new UdpHandler(remoteAddress, tcpPort, UdpMode2.Manual, UdpDirection2.Send, 100, 20, 16000,
                    TimeSpan.FromSeconds(1), new DispatcherQueue(), (bytes, packets, text) => { }, m => { lock (messages) messages.Add(m); },
                    IPAddress.Loopback, 0, 0, 0);

                var done = new ManualResetEvent(false);
                Arbiter.Activate(new DispatcherQueue(), new IterativeTask(() => RunToEnd(() => handler.ExecuteClient(state => { }), done)));

                // The server answers the start information, then gives its UDP ports when the client opens the UDP test.
                Socket peer = control.AcceptSocket();
                string startInformation = ReadControl(peer);
                peer.Send(Encoding.UTF8.GetBytes("OK"));
                Assert.Contains("CREATEUDPTEST", ReadControl(peer));
                peer.Send(Encoding.UTF8.GetBytes("UDPSENDPORT:" + serverUdpPort + ";UDPRECEIVEPORT:" + serverUdpPort));

                serverUdp.Client.ReceiveTimeout = 30000;
                var remote = new IPEndPoint(IPAddress.Any, 0);
                for (int i = 0; i < 20; i++)
                {
                    Assert.Equal(100, serverUdp.Receive(ref remote).Length);
                }

                Assert.True(done.WaitOne(30000));
                Assert.Contains("DIRECTION:FS", startInformation);
                Assert.Contains("NUM_PACKETS:20;MSG_SIZE:100", startInformation);
                Assert.Equal(20, handler.GetUdpStatistics().PacketsSent);
                Assert.Equal(2000, handler.GetUdpStatistics().BytesSent);
                Assert.Contains("Send Finished", messages);

                handler.Dispose();
                peer.Close();
                control.Stop();
            }
        }
    }
}
