/*
 * Provides shared stop logic for WCDMA scan sessions over a TVP channel. Derived sessions set
 * IsPathSearcherEnabled, and StopScan reads it to decide whether to switch off
 * PathSearcherReportA2. StopScan then sends a WCDMA network scan mode Set command with Stop to the
 * UE. It resends the same command until it succeeds or the retry limit is used up. If every
 * attempt fails, it throws ServiceExecutionException with the caller's ErrorCause.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    /// <summary>
    /// An instance of this class is the base class for the Wcdma Scan session objects 
    /// </summary>
    internal abstract class WcdmaScanExecuterBaseSession<TSettings, TResult> : TvpServiceExecuterBaseSession<TSettings, TResult>
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Private data

        /// <summary>
        /// Counts retries after the first send, so up to six stop commands go out in total.
        /// </summary>
        private const int MaxStopScanRetries = 5;
        /// <summary>
        /// Stays false unless a derived session sets IsPathSearcherEnabled. When it is false,
        /// StopScan turns off the A2 path-searcher report before stopping.
        /// </summary>
        private bool isPathSearcherEnabled = false;
        #endregion


        /// <summary>
        /// Gets or sets the Pathsearcher report enable/disable value
        /// </summary>
        protected bool IsPathSearcherEnabled
        {
            get { return isPathSearcherEnabled; }
            set { isPathSearcherEnabled = value; }
        }

        /// <summary>
        /// OnStop WCDMA Scan
        /// </summary>
        protected void StopScan(ErrorCause errorCause)
        {
            Tracer.Write(TraceCategory.EMP, TraceEventType.Verbose, "Sending CellReselection Report with CellReselectionParameters as false ");
            if (!IsPathSearcherEnabled)
            {
                // The A2 report is disabled in the channel settings first, and the changed setting
                // is then passed to ApplyProbe.
                TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2.Enabled = false;
                TvpChannel.ApplyProbe(TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2);
            }

            //Note: Try to stop Scan (according to MSSMATS-476)
            bool succeded;
            // Built once from PlatformVersion and reused unchanged for the first send and every
            // retry.
            var wcdmaNetworkScanMode = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            wcdmaNetworkScanMode.AddScanModeIE(WcdmaScanMode.Stop);
            succeded = SendCommonControlToUe(wcdmaNetworkScanMode, false);
            //MSSMATS-481: (retrying to send)
            for (int retryCount = 0; !succeded && retryCount < MaxStopScanRetries; retryCount++)
            {
                Tracer.Write(TraceCategory.EMP, TraceEventType.Verbose, "Retry stop scans, RetryCount:{0}, MaxRetryCount:{1}", retryCount, 5);
                succeded = SendCommonControlToUe(wcdmaNetworkScanMode, false);
            }

            // Reached only after the initial send and all five retries have returned false.
            if (!succeded)
                throw new ServiceExecutionException(errorCause);
        }

        #region .CTOR
        protected WcdmaScanExecuterBaseSession(SessionContext<TSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }
        #endregion
    }
}
