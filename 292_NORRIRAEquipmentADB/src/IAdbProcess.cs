/*
 * Abstracts a startable, disposable process whose standard input and output are streams, with a
 * timed exit wait.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace NORRIRA.Equipment.ADB
{
    public interface IAdbProcess : IDisposable
    {
        bool Start();
        StreamReader StandardOutput { get; }
        StreamWriter StandardInput { get; }
        bool WaitForExit(int milliseconds);
        ProcessStartInfo StartInfo { get; }
    }
}
