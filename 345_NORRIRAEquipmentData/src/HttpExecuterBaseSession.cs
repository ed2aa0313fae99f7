/*
 * Tracks the timing and volume of one HTTP data session for derived executer sessions, which
 * update the packet times, payload times, byte counter and stop flag as traffic arrives.
 * UpdatePayloadReportTime records the first and latest report times, and TransferTime turns the
 * packet time pair into a duration. CheckError fails the session when no payload bytes were
 * counted. A ManualResetEvent, created unsignaled in the constructor, belongs to the session and
 * is released in OnDispose.
 */
using System;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data {
    [Serializable]
    public abstract class HttpExecuterBaseSession<TSettings, TResult> : BaseDataExecuterSession<TSettings, TResult>
        where TSettings : HttpGetSettings where TResult : SessionResult {
        protected HttpExecuterBaseSession(SessionContext<TSettings> sessionContext,
            BaseDataExecuter<TSettings, TResult> executer) : base(sessionContext, executer) {
            // The base constructor has already run with this argument before this check, so a null
            // context reaches the base first.
            if (sessionContext == null) {
                throw new ArgumentNullException("sessionContext");
            }

            LastPacketReceived = new ManualResetEvent(false);
        }

        /// <summary>
        /// Reports an error cause through ReportErrorAndThrow only when PayloadDataCounter is zero;
        /// with any nonzero count nothing happens.
        /// </summary>
        protected void CheckError() {
            var str = string.Empty;
            if (!ValidatePayloadLength()) {
                str = "No network traffic detected when report file download completed on FTP Server.";
            }

            if (!string.IsNullOrEmpty(str)) {
                ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Undefined, str));
            }
        }

        /// <summary>
        /// The first call sets both the first and last report times; each later call moves only the
        /// last one forward.
        /// </summary>
        protected void UpdatePayloadReportTime(Message msg) {
            if (firstPayloadReportTime == null) {
                firstPayloadReportTime = msg.UtcTime;
            }

            lastPayloadReportTime = msg.UtcTime;
        }

        protected override void OnDispose(bool disposing) {
            if (disposing) {
                // Setting the field to null after disposing keeps a second OnDispose(true) from
                // disposing the event again.
                if (LastPacketReceived != null) {
                    LastPacketReceived.Dispose();
                    LastPacketReceived = null;
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Stays zero unless both packet times are set. For example, a first packet at 10:00:01.000
        /// and a last at 10:00:03.500 give 2.5 seconds.
        /// </summary>
        protected TimeSpan TransferTime {
            get {
                var transferTime = TimeSpan.Zero;
                if (FirstPacketTime != null && LastPacketTime != null) {
                    transferTime = LastPacketTime - FirstPacketTime;
                }

                return transferTime;
            }
        }

        /// <summary>
        /// Marked not CLS-compliant because the property exposes a uint.
        /// </summary>
        [CLSCompliant(false)]
        protected uint PayloadDataCounter {
            get {
                return payloadDataCounters;
            }
            set {
                payloadDataCounters = value;
            }
        }

        protected bool StoppedByUserSetting {
            get {
                return stopClientByUserSetting;
            }
            set {
                stopClientByUserSetting = value;
            }
        }

        protected UtcTime FirstPacketTime {
            get {
                return firstPacketTime;
            }
            set {
                firstPacketTime = value;
            }
        }

        protected UtcTime LastPacketTime {
            get {
                return lastPacketTime;
            }
            set {
                lastPacketTime = value;
            }
        }

        /// <summary>
        /// The setter is private, so only this class creates and clears the event.
        /// </summary>
        protected ManualResetEvent LastPacketReceived {
            get {
                return lastPacketReceived;
            }
            private set {
                lastPacketReceived = value;
            }
        }

        /// <summary>
        /// Returns the fixed value 5000 on every read and has no setter.
        /// </summary>
        protected int LastPacketWaitTime {
            get {
                return 5000;
            }
        }

        private bool ValidatePayloadTransferTime() {
            if (firstPayloadReportTime == null) {
                return false;
            }

            if (firstPayloadReportTime == lastPayloadReportTime) {
                return false;
            }
            Trace("Client finished downloading the file in {0} ms", new object[] {
                (lastPayloadReportTime - firstPayloadReportTime).TotalMilliseconds
            });
            return (lastPayloadReportTime - firstPayloadReportTime).TotalSeconds >= 1.0;
        }

        private bool ValidatePayloadLength() {
            return PayloadDataCounter != 0U;
        }

        private UtcTime firstPayloadReportTime;
        private UtcTime lastPayloadReportTime;
        private uint payloadDataCounters;
        private bool stopClientByUserSetting;
        private UtcTime firstPacketTime;
        private UtcTime lastPacketTime;
        private ManualResetEvent lastPacketReceived;
    }
}
