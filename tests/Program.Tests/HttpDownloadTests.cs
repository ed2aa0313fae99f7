using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Program.Tests
{
    // The test process is the parent (the File Transfer Manager's place): it holds DownloadEnd<its own id> and starts
    // HttpDownloadDefaultApplication as its child. Mono keeps named wait handles inside one process, so there the
    // child's Set or WaitOne cannot reach the parent's event; that crossing is asserted only on a runtime that has it.
    public class HttpDownloadTests
    {
        static readonly bool Mono = Type.GetType("Mono.Runtime") != null;
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HttpDownloadDefaultApplication.exe");
        static readonly int ParentId = Process.GetCurrentProcess().Id;

        static Process Start(string argument)
        {
            var info = Mono ? new ProcessStartInfo("mono", $"\"{Exe}\" {argument}") : new ProcessStartInfo(Exe, argument);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        [Fact]
        public void FileArgumentSetsTheParentsDownloadEndEvent()
        {
            using (var downloadEnd = new EventWaitHandle(false, EventResetMode.ManualReset, "DownloadEnd" + ParentId))
            using (Process child = Start("download.txt"))
            {
                string output = child.StandardOutput.ReadToEnd();
                child.WaitForExit();

                Assert.Equal(0, child.ExitCode);
                Assert.Contains("Parent process ID = " + ParentId, output);
                Assert.Contains("Download End eventName = DownloadEnd" + ParentId + Environment.NewLine + "event set!", output);
                if (!Mono)
                    Assert.True(downloadEnd.WaitOne(5000));
            }
        }

        [Fact]
        public void SWaitsOnTheParentsDownloadEndEvent()
        {
            using (var downloadEnd = new EventWaitHandle(false, EventResetMode.ManualReset, "DownloadEnd" + ParentId))
            using (Process child = Start("s"))
            {
                try
                {
                    string line;
                    while ((line = child.StandardOutput.ReadLine()) != null && !line.StartsWith("Download End eventName"))
                    {
                    }
                    Assert.Equal("Download End eventName = DownloadEnd" + ParentId, line);
                    Assert.False(child.WaitForExit(1000));

                    downloadEnd.Set();
                    if (!Mono)
                    {
                        Assert.True(child.WaitForExit(5000));
                        Assert.Equal("event triggered!", child.StandardOutput.ReadLine());
                    }
                }
                finally
                {
                    if (!child.HasExited)
                        child.Kill();
                }
            }
        }
    }
}
