using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using qvSipCommon;
using qvSipMgrLib;
using Xunit;

namespace Program.Tests
{
    public class SipAgentTests
    {
        private sealed class Callbacks : IAgentCallback
        {
            public void OnLog(ISipAgent agent, int lv, string msg) { }
            public void OnStateChange(ISipAgent agent, EAgentEvent evt, AgentState state) { }
            public void OnVoiceEvaluation(ISipAgent agent, VoiceEvalResult result) { }
            public void OnSpeechMarker(ISipAgent agent, Marker<uint> marker) { }
            public void OnJitterBufferReport(ISipAgent agent, JitterBufferReportData data) { }
        }

        /// <summary>
        /// Starts qvSipAgent.exe on a free port and calls it through qvSipMgrLib's SipAgent: Ping
        /// comes back, codecs are taken, and Register is refused while the phone engine's licence
        /// check (no key here) keeps the phone from starting.
        /// </summary>
        [Fact]
        public void SipAgentReachesRunningAgentService()
        {
            // tests/Program.Tests/bin/<Configuration>/net48 -> 351_qvSipAgent/bin/<Configuration>/net48
            var outDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string configuration = outDir.Parent.Name;
            string root = outDir.Parent.Parent.Parent.Parent.Parent.FullName;
            string exe = Path.Combine(root, "351_qvSipAgent", "bin", configuration, "net48", "qvSipAgent.exe");
            Assert.True(File.Exists(exe), exe);

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var psi = new ProcessStartInfo("xvfb-run", string.Format("-a mono \"{0}\" {1}", exe, port))
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(exe)
            };
            Process agentProcess = Process.Start(psi);
            try
            {
                // Mono's net.tcp channel connects when the client is built, so wait for the agent to listen.
                for (int i = 0; i < 60 && !IsListening(port); i++)
                    Thread.Sleep(500);
                var agent = new SipAgent(new Callbacks(), port, exe);
                Assert.Equal("hello agent", agent.Ping("hello agent"));

                agent.SwitchCodecs(5);
                Assert.Equal(5, agent.StateAfterFunction.Codecs);

                agent.Register(new Account { Username = "alice", Domain = "localhost", Password = "pw" });
                Assert.False(agent.StateAfterFunction.Registered);
                Assert.Equal("Phone not started", agent.StateAfterFunction.Info);
            }
            finally
            {
                // xvfb-run runs Xvfb and mono as its children.
                try { Process.Start("pkill", "-P " + agentProcess.Id).WaitForExit(); } catch { }
                try { agentProcess.Kill(); } catch { }
                agentProcess.Dispose();
                // The agent is not disposed: Mono's net.tcp duplex channel waits its full close
                // timeout (1 min) in Close, and the test process ends anyway.
            }
        }

        private static bool IsListening(int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
