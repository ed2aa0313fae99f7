using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NORRIRA.Equipment.Data.Streaming.StreamingClient;
using Xunit;

namespace Program.Tests
{
    // 002 NORRIRAFlashPlayer: the player window that 345's streaming executer starts (no arguments) and then drives over
    // the pipes "flashplayer<pid>" (commands in) and "flashplayerclient<pid>" (player states and errors out). The test
    // plays the host's part with 345's own PipeSend and PipeReceive; the Flash control is the AxShockwaveFlashObjects
    // stand-in, which plays the embedded YouTube player's external interface.
    public class FlashPlayerTests
    {
        [Fact]
        public void PlayerAnswersEachPipeCommandOfTheHost()
        {
            // The player is referenced, so it stands beside the tests with what it needs (the test assembly itself may
            // run from a shadow copy).
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NORRIRAFlashPlayer.exe");
            Assert.True(File.Exists(exe), exe);

            Process xvfb = Process.Start(new ProcessStartInfo("xvfb-run", string.Format("-a mono \"{0}\"", exe))
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(exe)
            });
            PipeReceive receive = null;
            PipeSend send = null;
            try
            {
                // The pipes are named after the player's own process id: mono, the child of xvfb-run.
                int pid = 0;
                for (int i = 0; i < 300 && pid == 0; i++, Thread.Sleep(100))
                    pid = PlayerProcessId(xvfb.Id, exe);
                Assert.NotEqual(0, pid);

                var answers = new BlockingCollection<string>();
                receive = new PipeReceive(PipeReceive.ReceivePipePrefix + pid, answers.Add);
                // The player's receiving pipe stands once its window is built; each PipeSend waits 5 s for it.
                for (int i = 0; i < 6 && send == null; i++)
                {
                    var candidate = new PipeSend(PipeSend.SendPipePrefix + pid);
                    if (candidate.SendMessage("loadurlandminimized^https://www.youtube.com/v/M7lc1UVf-VE"))
                        send = candidate;
                }
                Assert.NotNull(send);
                Assert.Equal("playerstate^Cued", Next(answers));

                send.SendMessage("play");
                Assert.Equal("playerstate^Buffering", Next(answers));
                // No duration line follows: the stand-in player has no media (duration 0).
                Assert.Equal("playerstate^Playing", Next(answers));

                // The player reports "highres" back, which is not one of the HD qualities it checks for.
                send.SendMessage("setvideoquality^highres");
                Assert.Equal("playererror^High-definition format is not supported for the video.", Next(answers));

                // Unknown commands are ignored; hd1080 is reported back as HD, so nothing is sent.
                send.SendMessage("rewind^10");
                send.SendMessage("setvideoquality^hd1080");
                Assert.False(answers.TryTake(out string extra, 1500), extra);
            }
            finally
            {
                if (send != null) send.Close();
                if (receive != null) receive.Close();
                // xvfb-run runs Xvfb and mono as its children.
                try { Process.Start("pkill", "-P " + xvfb.Id).WaitForExit(); } catch { }
                try { xvfb.Kill(); } catch { }
                xvfb.Dispose();
            }
        }

        private static string Next(BlockingCollection<string> answers)
        {
            Assert.True(answers.TryTake(out string answer, 15000), "no answer from the player");
            return answer;
        }

        private static int PlayerProcessId(int parentId, string exe)
        {
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                try
                {
                    string stat = File.ReadAllText(Path.Combine(dir, "stat"));
                    int ppid = int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
                    string[] args = File.ReadAllText(Path.Combine(dir, "cmdline")).Split('\0');
                    if (ppid == parentId && args[0].EndsWith("mono") && args.Contains(exe))
                        return pid;
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            return 0;
        }
    }
}
