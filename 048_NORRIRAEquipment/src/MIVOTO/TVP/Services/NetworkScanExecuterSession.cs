/*
 * Runs a WCDMA network scan on the device as one blocking session, and also offers a TPV
 * start/stop pair that drives the same sequence from plain arguments. Both paths send three
 * common-control messages in a fixed order, each built as a new WcdmaNetworkScanMode with a Set
 * operation. The first carries the UARFCN intervals, the second the network parameters (RSSI
 * limit, cell threshold, additional-channel flag), and the third the scan mode Network. Each
 * message is sent only if the previous send reported success, so the scan is started only after
 * both configuration steps were accepted. Start reports a failed start by throwing
 * ServiceExecutionException, while StartTpvScan returns false.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using TVPCommonControl = NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using TVPEnums = NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    using Trace = NORRIRA.Core.Trace;
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    // The part's own settings of this name (MIVOTO.Settings) are joined in for every file; here the service's settings are meant.
    using NetworkScanSettings = NORRIRA.Services.Settings.NetworkScanSettings;
    /// <summary>
    /// Session type bound to the service's network scan settings. Device traffic goes through the
    /// base members SendCommonControlToUe, StopScan and PlatformVersion.
    /// </summary>
    internal class NetworkScanExecuterSession : WcdmaScanExecuterBaseSession<NetworkScanSettings, SessionResult>
    {
        /// <summary>
        /// Configures and starts the scan, then waits on the session context. It returns an empty
        /// SessionResult once that wait returns normally. On failure or cancellation the scan is
        /// stopped before the exception is passed on.
        /// </summary>
        public override SessionResult Start(SessionContext<NetworkScanSettings> sessionContext)
        {
            try
            {
                this.StartScan(sessionContext);
                // Reached only if StartScan did not throw, that is, after all three messages were
                // accepted.
                sessionContext.Wait();
            }
            catch (ServiceExecutionException)
            {
                try
                {
                    // Stops the scan in case part of the configuration already reached the device.
                    // A ServiceExecutionException from this stop is discarded, so the exception
                    // rethrown below is the original failure.
                    this.StopScan(new ErrorCause(ErrorCauseIdentity.ServiceUnknownError, ErrorCauseIdentity.ServiceUnknownError.StringValue()));
                }
                catch (ServiceExecutionException)
                {
                    // it does not state in the IServiceExecuter interface that no service execution exception will be thrown when stopping a scan
                }

                // Rethrows the exception from StartScan or Wait with its stack trace intact.
                throw;
            }
            catch (OperationCanceledException)
            {
                // Cancellation also stops the scan before rethrowing. Unlike the branch above, an
                // exception from this stop is not caught, so it would propagate in place of the
                // cancellation.
                this.StopScan(new ErrorCause(ErrorCauseIdentity.ServiceUnknownError, ErrorCauseIdentity.ServiceUnknownError.StringValue()));
                throw;
            }

            return new SessionResult();
        }

        // These methods are placed here to group them together
        #region TPV Scan metods
        internal bool StartTpvScan(Collection<UarfcnInterval> ranges, short rssiLimit, short cellThreshold, bool includeAdditionalChannels)
        {
            // Stays false when ranges is null or empty, so no message is sent and the caller gets
            // false.
            bool success = false;

            if (ranges != null && ranges.Count > 0)
            {
                Trace.Tracer.Write(
                    Trace.TraceCategory.Service,
                    Trace.TraceEventType.Verbose,
                    Resources.TraceScanWcdmaNetwork);

                TVPCommonControl.WcdmaNetworkScanMode networkScanMode
                        = new TVPCommonControl.WcdmaNetworkScanMode(this.PlatformVersion, TVPEnums.OperationType.Set);

                // The message takes at most three intervals: one range sends one pair of bounds,
                // two ranges send two pairs, and three or more send only ranges[0] to ranges[2].
                // For example, five ranges send the first three and leave out the other two.
                if (ranges.Count == 1)
                {
                    networkScanMode.AddUarfcnIntervalIE(ranges[0].Min, ranges[0].Max);
                }
                else if (ranges.Count == 2)
                {
                    networkScanMode.AddUarfcnIntervalIE(
                        ranges[0].Min,
                        ranges[0].Max,
                        ranges[1].Min,
                        ranges[1].Max);
                }
                else if (ranges.Count > 2)
                {
                    networkScanMode.AddUarfcnIntervalIE(
                        ranges[0].Min,
                        ranges[0].Max,
                        ranges[1].Min,
                        ranges[1].Max,
                        ranges[2].Min,
                        ranges[2].Max);
                }

                // A false result skips the parameter and scan-mode messages and is returned as is.
                success = this.SendCommonControlToUe(networkScanMode);

                if (success)
                {
                    Trace.Tracer.Write(
                        Trace.TraceCategory.Service,
                        Trace.TraceEventType.Verbose,
                        Resources.TraceSetWcdmaNetworkParameters);

                    // Each step builds a new message object, so the interval data from the first
                    // message is not resent with the parameters.
                    networkScanMode = new TVPCommonControl.WcdmaNetworkScanMode(this.PlatformVersion, TVPEnums.OperationType.Set);
                    // rssiLimit and cellThreshold are passed unchanged with the CpichRssi
                    // parameter type; no range check is done here.
                    networkScanMode.AddNetworkParametersIE(
                        TVPCommonControl.Enums.WcdmaScanNetworkParameter.CpichRssi,
                        rssiLimit,
                        cellThreshold,
                        includeAdditionalChannels);
                    success = this.SendCommonControlToUe(networkScanMode);

                    if (success)
                    {
                        Trace.Tracer.Write(
                            Trace.TraceCategory.Service,
                            Trace.TraceEventType.Verbose,
                            Resources.TraceScanWcdmaNetwork);

                        networkScanMode = new TVPCommonControl.WcdmaNetworkScanMode(this.PlatformVersion, TVPEnums.OperationType.Set);
                        // This last message switches the device into network scan mode. The method
                        // returns true only if this send succeeds too.
                        networkScanMode.AddScanModeIE(TVPCommonControl.Enums.WcdmaScanMode.Network);
                        success = this.SendCommonControlToUe(networkScanMode);
                    }
                }
            }

            return success;
        }

        internal bool StopTpvScan()
        {
            // StopScan is given the same ServiceUnknownError cause as in Start.
            bool success = false;

            // Any exception from StopScan is swallowed and turns into a false return, so callers
            // of the TPV path never see it.
            try
            {
                this.StopScan(new ErrorCause(ErrorCauseIdentity.ServiceUnknownError, ErrorCauseIdentity.ServiceUnknownError.StringValue()));
                success = true;
            }
            catch (System.Exception)
            {   
            }

            return success;
        }
        #endregion //TPV Scan methods

        internal NetworkScanExecuterSession(SessionContext<NetworkScanSettings> sessionContext, TVPChannel channel, Synchronizer synchronizer)
            : base(sessionContext, channel, synchronizer)
        {
        }

        /// <summary>
        /// Builds the interval list from the intervals enabled in the settings and sends the same
        /// three-step sequence as StartTpvScan. A failed step raises ServiceExecutionException
        /// instead of returning false.
        /// </summary>
        private void StartScan(SessionContext<NetworkScanSettings> sessionContext)
        {
            // Casts to the part's own settings type, because the From/To, enable and threshold
            // fields read below are defined on that type.
            NORRIRA.Equipment.MIVOTO.Settings.NetworkScanSettings networkScanSettings = sessionContext.Settings as NORRIRA.Equipment.MIVOTO.Settings.NetworkScanSettings;

            bool success = false;

            short rssi;
            short cellEcNo;
            bool includeAdditionalChannels;
            // Holds at most three ranges, in the order 1, 2, 3, skipping disabled ones. For
            // example, with only intervals 1 and 3 enabled, index 0 is interval 1 and index 1 is
            // interval 3.
            Collection<Range<int>> uarfcnIntervals = new Collection<Range<int>>();
            if (networkScanSettings.Interval1Enabled)
            {
                uarfcnIntervals.Add(new Range<int>(networkScanSettings.From1, networkScanSettings.To1));
            }
            if (networkScanSettings.Interval2Enabled)
            {
                uarfcnIntervals.Add(new Range<int>(networkScanSettings.From2, networkScanSettings.To2));
            }
            if (networkScanSettings.Interval3Enabled)
            {
                uarfcnIntervals.Add(new Range<int>(networkScanSettings.From3, networkScanSettings.To3));
            }

            //
            // Set uarfcn intervals
            //
            if (uarfcnIntervals != null)
            {
                // With no enabled interval nothing is sent, success stays false and the check
                // further down throws.
                if (uarfcnIntervals.Count > 0)
                {
                    #region Trace
                    Trace.Tracer.Write(
                        Trace.TraceCategory.Service,
                        Trace.TraceEventType.Verbose, 
                        Resources.TraceScanWcdmaNetwork);
                    #endregion //Trace

                    TVPCommonControl.WcdmaNetworkScanMode networkScanMode
                        = new TVPCommonControl.WcdmaNetworkScanMode(PlatformVersion, TVPEnums.OperationType.Set);

                    // The int bounds from the settings are narrowed to ushort, the type the
                    // message takes.
                    if (uarfcnIntervals.Count == 1)
                    {
                        networkScanMode.AddUarfcnIntervalIE((ushort)uarfcnIntervals[0].Min, (ushort)uarfcnIntervals[0].Max);
                    }
                    else if (uarfcnIntervals.Count == 2)
                    {
                        networkScanMode.AddUarfcnIntervalIE(
                            (ushort)uarfcnIntervals[0].Min,
                            (ushort)uarfcnIntervals[0].Max,
                            (ushort)uarfcnIntervals[1].Min,
                            (ushort)uarfcnIntervals[1].Max);
                    }
                    else if (uarfcnIntervals.Count > 2)
                    {
                        networkScanMode.AddUarfcnIntervalIE(
                            (ushort)uarfcnIntervals[0].Min,
                            (ushort)uarfcnIntervals[0].Max,
                            (ushort)uarfcnIntervals[1].Min,
                            (ushort)uarfcnIntervals[1].Max,
                            (ushort)uarfcnIntervals[2].Min,
                            (ushort)uarfcnIntervals[2].Max);
                    }

                    // The parameter and scan-mode steps below run only when this send succeeds.
                    success = SendCommonControlToUe(networkScanMode);
                }

                //
                // Set WCDMA Network Parameters 
                //
                if (success)
                {
                    #region Trace
                    Trace.Tracer.Write(
                        Trace.TraceCategory.Service,
                        Trace.TraceEventType.Verbose, 
                        Resources.TraceSetWcdmaNetworkParameters);
                    #endregion //Trace

                    TVPCommonControl.WcdmaNetworkScanMode networkScanMode
                        = new TVPCommonControl.WcdmaNetworkScanMode(PlatformVersion, TVPEnums.OperationType.Set);

                    // Both thresholds are narrowed to short before being sent.
                    rssi = (short)networkScanSettings.RssiThreshold;
                    cellEcNo = (short)networkScanSettings.CellEcNoThreshold;
                    includeAdditionalChannels = networkScanSettings.IncludeAdditionalChannels;

                    networkScanMode.AddNetworkParametersIE(
                        TVPCommonControl.Enums.WcdmaScanNetworkParameter.CpichRssi,
                        rssi,
                        cellEcNo,
                        includeAdditionalChannels);

                    // A false result here skips the scan-mode message and leads to the exception
                    // below.
                    success = SendCommonControlToUe(networkScanMode);
                }

                //
                // start scan
                //
                if (success)
                {
                    #region Trace
                    Trace.Tracer.Write(
                        Trace.TraceCategory.Service,
                        Trace.TraceEventType.Verbose, 
                        Resources.TraceScanWcdmaNetwork);
                    #endregion //Trace

                    TVPCommonControl.WcdmaNetworkScanMode networkScanMode
                        = new TVPCommonControl.WcdmaNetworkScanMode(PlatformVersion, TVPEnums.OperationType.Set);
                    // Switches the device into network scan mode only after intervals and
                    // parameters were accepted.
                    networkScanMode.AddScanModeIE(TVPCommonControl.Enums.WcdmaScanMode.Network);

                    success = SendCommonControlToUe(networkScanMode);
                }

                // One check covers a failure in any of the three steps as well as the case with no
                // enabled interval.
                if (success == false)
                {
                    throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.ServiceUnknownError, ErrorCauseIdentity.ServiceUnknownError.StringValue()));
                }
            }

            // no intervals to scan on
            else
            {
                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.ServiceUnknownError, ErrorCauseIdentity.ServiceUnknownError.StringValue()));
            }
        }
    }
}
