/*
 * Wraps one Process, created in the constructor, behind IAdbProcess. Callers set it up through
 * StartInfo, call Start, then use the streams or WaitForExit, and finally Dispose it. Start and
 * WaitForExit log through the Trace helper, which tags every message with the Exception category
 * and an "InitializeADB: " prefix, whatever its severity.
 */
using System;
using System.Diagnostics;
using System.IO;
using NORRIRA.Core.Trace;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.ADB
{
    public class AdbProcess : IAdbProcess, IDisposable
    {
        private readonly Process process;

        public bool Start()
        {
            Trace(TraceEventType.Warning, "Starting {0} {1}", process.StartInfo.FileName, process.StartInfo.Arguments);

            return process.Start();
        }

        public StreamReader StandardOutput
        {
            get { return process.StandardOutput; }
        }

        public StreamWriter StandardInput
        {
            get { return process.StandardInput; }
        }

        /// <summary>
        /// Returns true only when the process exits within the timeout with exit code 0. On timeout
        /// it returns false before touching ExitCode, which Process does not allow while the
        /// process is still running.
        /// </summary>
        public bool WaitForExit(int milliseconds)
        {
            if(!process.WaitForExit(milliseconds))
            {
                Trace(TraceEventType.Error, "Timeout expired for process exit. Time delta {0}", milliseconds);
                return false;
            }

            var exitCode = process.ExitCode;

            Trace(TraceEventType.Warning, "Process exited with exit code {0}", exitCode);

            if (exitCode == 0)
                return true;

            // Only the first line of each stream is logged. Reading them needs
            // RedirectStandardOutput and RedirectStandardError set in StartInfo before Start;
            // otherwise Process throws.
            var output = process.StandardOutput.ReadLine() ?? "<none>";

            var error = process.StandardError.ReadLine() ?? "<none>";

            Trace(TraceEventType.Warning, "Process StandardOutput {0}", output);

            Trace(TraceEventType.Warning, "Process StandardError {0}", error);

            return exitCode == 0;
        }

        public ProcessStartInfo StartInfo
        {
            get { return process.StartInfo; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private static void Trace(TraceEventType severity, string format, params object[] args)
        {
            Tracer.Write(TraceCategory.Exception, severity, "InitializeADB: " + format, args);
        }

        private void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            process.Dispose();
        }

        public AdbProcess()
        {
            process = new Process();
        }
    }
}
