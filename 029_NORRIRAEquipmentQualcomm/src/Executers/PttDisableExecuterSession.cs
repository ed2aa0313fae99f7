/*
 * Disables push-to-talk on an Android device by sending an interactive ADB shell sequence and
 * turning the shell output into either an empty session result or a reported error. Start wraps
 * Disable in begin and end trace entries, and the end entry is written even when Disable throws.
 * Disable sends the open-shell, disable and exit commands to the device named by
 * AndroidSerialNumber with a five-second limit. A null output is reported as NOT_SUPPORTED, and
 * output that contains the error marker is reported with the text that GetError cuts out after it.
 * Start returns a new SessionResult only when neither case applies.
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
    /// The PttDisableExecuterSession class.
    /// </summary>
    class PttDisableExecuterSession : PttBaseServiceExecuterSession<PttDisableSettings, SessionResult>
    {
        /// <summary>
        /// Marker searched for in the shell output; GetError skips past it by its length, seven
        /// characters including the trailing space.
        /// </summary>
        private const string ErrorText = "Error: ";

        /// <summary>
        /// Initializes a new instance of the <see cref="PttDisableExecuterSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="monitor">The monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="atSupervisor">The at supervisor.</param>
        /// <param name="androidSerialNumber">The android serial number.</param>
        public PttDisableExecuterSession(SessionContext<PttDisableSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, string androidSerialNumber, IAdbWrapper adbWrapper)
            : base(sessionContext, monitor, synchronizer, atSupervisor, androidSerialNumber, adbWrapper)
        {
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override SessionResult Start(SessionContext<PttDisableSettings> sessionContext)
        {
            Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionBegin, "PttDisableExecuterSession.Start(), Action: Start, Phase: Begin");
            try
            {                
                Disable();
            }
            finally
            {
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionEnd, "PttDisableExecuterSession.Start(), Action: Start, Phase: End");
            }

            return new SessionResult();
        }

        /// <summary>
        /// Disables this instance.
        /// </summary>
        private void Disable()
        {
            // The three commands are passed as one list, so they go to the shell in this order
            // within a single interactive call.
            var @params = new List<string> { AdbStaticData.OpenShell, AdbStaticData.DisablePtt, AdbStaticData.Exit };            
            var output = AdbWrapper.ShellInteractive(AndroidSerialNumber, @params, TimeSpan.FromSeconds(5));
            // A null result is read as the device not supporting the command, which is different
            // from an empty output.
            if (output == null)
            {
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionExecution, "Action: TryExecutePhone, result: ",
                    "NOT_SUPPORTED");
                var error = new ErrorCause(ErrorCauseIdentity.PttDisable, "NOT_SUPPORTED");
                SessionContext.ReportErrorAndThrow(error);
                return;

            }
            // The marker may appear anywhere in the output, so an error line after other shell
            // text is still caught; output without it counts as success.
            if (output.Contains(PttDisableExecuterSession.ErrorText))
            {
                var error = PttDisableExecuterSession.GetError(output);
                Tracer.Write(TraceCategory.Trace3, TraceEventType.ActionExecution, "Action: TryExecutePhone, result: ",
                    error);
                var errorCause = new ErrorCause(ErrorCauseIdentity.PttDisable, error);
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
            // Example: for output "ok\r\nError: bad value\r\n", start lands just after "Error: ",
            // end finds the next carriage return, and the result is "bad value".
            int start = input.IndexOf(PttDisableExecuterSession.ErrorText, StringComparison.Ordinal) +
                        PttDisableExecuterSession.ErrorText.Length;
            int end = input.IndexOf('\r', start);
            // With no carriage return after the marker, the message runs to the end of the output.
            if (end == -1)
            {
                end = input.Length;
            }

            return input.Substring(start, end - start);
        }
    }
}
