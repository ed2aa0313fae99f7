/*
 * Enables push-to-talk on an Android device by sending an interactive ADB shell sequence and
 * checking the shell output for failure. Start writes begin and end trace entries around Enable,
 * and the end entry is written in a finally block. Enable sends the open-shell, enable and exit
 * commands with a five-second limit and treats a null output as NOT_SUPPORTED. Output that
 * contains the error marker is reported through SessionContext with the message that GetError
 * extracts. Start returns an empty SessionResult only when neither error path is taken.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using System;
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// Defines PttEnableExecuterSession class.
    /// </summary>
    internal class PttEnableExecuterSession : PttBaseServiceExecuterSession<PttEnableSettings, SessionResult>
    {
        /// <summary>
        /// Marker that separates an error message from the preceding shell output; its length,
        /// seven characters, sets where GetError starts copying.
        /// </summary>
        private const string ErrorText = "Error: ";

        public PttEnableExecuterSession(SessionContext<PttEnableSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override SessionResult Start(SessionContext<PttEnableSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionBegin, "PttEnableExecuterSession.Start(), Action: Start, Phase: Begin");
            try
            {                
                Enable();
            }
            finally
            {
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionEnd, "PttEnableExecuterSession.Start(), Action: Start, Phase: End");
            }

            return new SessionResult();
        }

        /// <summary>
        /// Enables this instance.
        /// </summary>
        private void Enable()
        {
            // The command order (open shell, enable, exit) is the order in which the interactive
            // call feeds the shell.
            var @params = new List<string>() { AdbStaticData.OpenShell, AdbStaticData.EnablePtt, AdbStaticData.Exit };

            // Five seconds bounds the whole interactive exchange with the device identified by
            // AndroidSerialNumber.
            var output = AdbWrapper.ShellInteractive(AndroidSerialNumber, @params, TimeSpan.FromSeconds(5));
            // A null output means no usable reply and is reported as NOT_SUPPORTED under the
            // PttEnable error identity.
            if (output == null)
            {
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionExecution, "Action: TryExecutePhone, result: ",
                    "NOT_SUPPORTED");
                var error = new ErrorCause(ErrorCauseIdentity.PttEnable, "NOT_SUPPORTED");
                SessionContext.ReportErrorAndThrow(error);
                return;
            }
            else if (output.Contains(PttEnableExecuterSession.ErrorText))
            {
                var error = PttEnableExecuterSession.GetError(output);
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionExecution, "Action: TryExecutePhone, result: ",
                    error);
                var errorCause = new ErrorCause(ErrorCauseIdentity.PttEnable, error);
                SessionContext.ReportErrorAndThrow(errorCause);
            }
        }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        private static string GetError(string input)
        {
            // GetError is only called after the marker was found, so IndexOf cannot return -1
            // here. Example: "Error: timeout\r\n" gives start 7.
            int start = input.IndexOf(PttEnableExecuterSession.ErrorText, StringComparison.Ordinal) +
                        PttEnableExecuterSession.ErrorText.Length;
            // The search for a carriage return begins after the marker, so only the first line of
            // the message is kept; for the example it yields "timeout".
            int end = input.IndexOf('\r', start);
            // A message on the last line with no trailing carriage return runs to the end of the
            // output.
            if (end == -1)
            {
                end = input.Length;
            }

            return input.Substring(start, end - start);
        }
    }
}
