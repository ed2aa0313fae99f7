/*
 * Makes sure the ACU firmware folder exists. If it does not, it runs ACUUpdate.exe from the
 * TrueUpdate folder with no window and waits up to 30 seconds for it.
 * CheckPerformFirmwareRetrieval is the only entry point, and it logs path and I/O failures through
 * Tracer instead of letting them escape. RunTrueUpdateProcess logs process-start failures itself
 * and rethrows only the wider SystemException cases.
 */
using System;
using System.Diagnostics;
using System.IO;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace FensaRix
{
    public static class ACUTrueUpdate
    {
        #region Internal_Methods

        /// <summary>
        ///     Checks if the firmware files exist, if not, launches the ACUUpdate tool to retrieve them.
        /// </summary>
        public static void CheckPerformFirmwareRetrieval()
        {
            // Ensure ACU Firmware Folder exists.
            try
            {
                // Directory.Exists returns false rather than throwing for a null, malformed or
                // unreadable path, so a bad configured path also launches the tool. A folder that
                // exists but is empty counts as present, and nothing is run.
                var acuFirmwareExists = Directory.Exists(FileLocator.Instance.AcuFirmwarePath);

                if (!acuFirmwareExists)
                {
                    // An exception rethrown from here is logged below only when it matches one of
                    // the listed types; any other SystemException propagates to the caller.
                    RunTrueUpdateProcess();
                }
            }
            catch (UnauthorizedAccessException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
            catch (PathTooLongException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
            catch (DirectoryNotFoundException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
            catch (ArgumentException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
            catch (IOException e)
            {
                Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
            }
        }

        #endregion

        #region Private_Methods

        /// <summary>
        ///     Launches the ACUUpdate tool to retrieve the requested firmware.
        /// </summary>
        private static void RunTrueUpdateProcess()
        {
            using (var ps = new Process())
            {
                // The tool is expected directly inside the AcuFirmwareTrueUpdate folder, and
                // UseShellExecute must be false for RedirectStandardOutput to be allowed.
                ps.StartInfo.FileName = FileLocator.Instance.AcuFirmwareTrueUpdate + "\\ACUUpdate.exe";
                ps.StartInfo.UseShellExecute = false;
                ps.StartInfo.CreateNoWindow = true;
                ps.StartInfo.RedirectStandardOutput = true;

                try
                {
                    ps.Start();
                    // Reading the redirected output asynchronously keeps the pipe drained, so the
                    // tool cannot stall on a full output buffer while this thread waits.
                    ps.BeginOutputReadLine();
                    // Waits at most 30000 ms, which is 30 seconds. The return value is ignored,
                    // and the tool is left running if it has not exited by then.
                    ps.WaitForExit(30000);
                }
                catch (ObjectDisposedException e)
                {
                    Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
                }
                catch (System.ComponentModel.Win32Exception e)
                {
                    Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
                }
                catch (InvalidOperationException e)
                {
                    Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
                }
                catch (SystemException e)
                {
                    Tracer.Write(TraceCategory.Failure, TraceEventType.Error, "CheckPerformFirmwareRetrieval failed: {0}", e.Message);
                    // Only SystemException types not caught above reach here; they are logged and
                    // then rethrown to CheckPerformFirmwareRetrieval.
                    throw;
                }
            }
        }

        #endregion
    }
}
