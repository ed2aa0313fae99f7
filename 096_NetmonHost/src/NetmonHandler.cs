/*
 * Runs a single packet capture on a long-running background task, and gives the host process calls
 * to start, stop and reconfigure it. StartSniffer queues RunCapture, which starts the wrapper and
 * then blocks on a shared manual-reset event. StopSniffer or Dispose sets that event, so the task
 * can stop the wrapper and finish. StartSniffer must run before StopSniffer, because captureTask
 * is only assigned there. Errors go to the Application event log under a fixed source. The static
 * methods wrap the API setup and teardown for the whole process.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Netmon.Mixed;

namespace NetmonHost
{
    internal class NetmonHandler 
        :IDisposable
    {
        /// <summary>
        /// Milliseconds StopSniffer waits for the capture task to finish (30 s).
        /// </summary>
        private const int NetworkInterfaceTimeout = 30000;

        /// <summary>
        /// Starts unsignaled and is set once to release RunCapture; because it is manual-reset it
        /// stays set, which lets Dispose see that a stop already happened.
        /// </summary>
        private readonly ManualResetEvent stopSnifferWaitHandle = new ManualResetEvent(false);
        private readonly NetmonWrapper wrapper = new NetmonWrapper();

        private Task captureTask;

        public NetmonHandler()
        {
        }

        ~NetmonHandler()
        {
            // The finalizer takes the same path as an explicit Dispose.
            Dispose(true);
        }

        public int PacketSize { set { wrapper.PacketSize = value; } }

        public void StopSniffer()
        {
            // Wakes RunCapture, which then calls wrapper.StopSniffer on its own thread before the
            // task ends.
            stopSnifferWaitHandle.Set();

            // Try to wait for our capture to shutdown gracefully (this also cleans up or disposes of objects used in
            // the capture loop)

            if (!captureTask.Wait(NetworkInterfaceTimeout))
            {
                // The method returns normally on timeout; the capture thread may still be inside
                // the wrapper at that point.
                WriteEventLog(EventLogEntryType.Warning, "Timeout when attempting to stop capture");
            }
        }

        public string StartSniffer(string selectedDeviceIdentifier)
        {
            try
            {
                // LongRunning gives the capture its own thread, because RunCapture blocks for the
                // whole session; the device identifier is passed through as the task state.
                captureTask = Task.Factory.StartNew(RunCapture, selectedDeviceIdentifier, TaskCreationOptions.LongRunning);
            }
            catch (Exception ex)
            {
                // Only the message is logged here, not the stack trace, and the exception is
                // rethrown to the caller.
                string errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception in {0}, {1}", MethodInfo.GetCurrentMethod(), ex.Message);

                WriteEventLog(EventLogEntryType.Error, errorMessage);

                throw;
            }

            return wrapper.PipeName;
        }

        public void UpdateIpAddress(IPAddress ipAddress)
        {
            wrapper.UpdateIpAddress(ipAddress);
        }

        public static void InitializeNetmonApi()
        {
            try
            {
                NetmonWrapper.InitializeNetmonApi();
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception in {0}, {1}", MethodInfo.GetCurrentMethod(), ex);
                WriteEventLog(EventLogEntryType.Error, errorMessage);
                throw;
            }
        }

        public static void UninitializeNetmonApi()
        {
            try
            {
                NetmonWrapper.UninitializeNetmonApi();
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception in {0}, {1}", MethodInfo.GetCurrentMethod(), ex);
                WriteEventLog(EventLogEntryType.Error, errorMessage);
                throw;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (stopSnifferWaitHandle != null)
                {
                    // A zero timeout only polls the event; true means StopSniffer already signaled
                    // it, so the stop-and-wait step is skipped.
                    if (!stopSnifferWaitHandle.WaitOne(TimeSpan.FromSeconds(0)))
                    {
                        stopSnifferWaitHandle.Set();
                        // This pause lets the woken capture thread reach wrapper.StopSniffer
                        // before wrapper.Dispose runs below.
                        Thread.Sleep(TimeSpan.FromSeconds(5));
                    }

                    stopSnifferWaitHandle.Dispose();
                }

                if (wrapper != null)
                {
                    wrapper.Dispose();
                }
            }
        }

        private void RunCapture(object o)
        {
            // Null if the state is not a string; the value is passed to the wrapper unchanged.
            var selectedDeviceIdentifier = o as string;
            try
            {
                wrapper.StartSniffer(selectedDeviceIdentifier);
                // Blocks this task's thread until StopSniffer or Dispose sets the event.
                stopSnifferWaitHandle.WaitOne();

                wrapper.StopSniffer();
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format(CultureInfo.InvariantCulture, "Exception in {0}, {1}", MethodInfo.GetCurrentMethod(), ex);
                WriteEventLog(EventLogEntryType.Error, errorMessage);
            }
        }

        private static void WriteEventLog(EventLogEntryType eventType, string message)
        {
            const string eventLogSourceName = "Netmon Host Process";

            // The source is registered under the Application log the first time it is missing, and
            // reused after that.
            if (!EventLog.SourceExists(eventLogSourceName))
            {
                EventLog.CreateEventSource(eventLogSourceName, "Application");
            }

            EventLog.WriteEntry(eventLogSourceName, message, eventType);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
