using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Scan.Enums;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.MIVOTO.TVP.Services
{
    // The part's own settings of this name (MIVOTO.Settings) are joined in for every file; here the service's settings are meant.
    using CpichScanSettings = NORRIRA.Services.Settings.CpichScanSettings;
    /// <summary>
    /// Custom <see cref="SessionExecuter"/> for the SetWcdmaPilotScan operation.
    /// </summary>
    internal class PilotScanExecuterSession : WcdmaScanExecuterBaseSession<CpichScanSettings, SessionResult>
    {
        /// <summary>
        /// Indicates whether the submodule is currently doing a one-shot
        /// SIB collection or not.
        /// </summary>
        private bool m_isDoingOneShotSib;

        /// <summary>
        /// The identity of the class that registers for the firmware 
        /// One-shot SIB report.
        /// </summary>
        private Identity oneShotSibIdentity;

        /// <summary>
        /// A signal that indicates whether the one-shot scan is done or not. 
        /// </summary>
        private ManualResetEvent oneShotScanDone;

        /// <summary>
        /// The broker used to register for the one-shot SIB report.
        /// </summary>
        private readonly IBroker broker;
        #region Session methods

        /// <see cref="SessionExecuter.Start"/>
        public override SessionResult Start(SessionContext<CpichScanSettings> sessionContext)
        {
            bool scanStarted = false;

            try
            {               
                // subscribe to events raised when the scan has started and thereafter start scanning
                StartScan(sessionContext);
                scanStarted = true;

                // wait until the session has completed
                sessionContext.Wait();
            }
            catch (ServiceExecutionException)
            {
                // ensure that the service is not registered for the sib report
                UnregisterSib();
                
                // ensure that scanning has ceased
                try
                {
                    StopScan(new ErrorCause(ErrorCauseIdentity.ScanAgainstLabelFail, ErrorCauseIdentityExtensions.StringValue(ErrorCauseIdentity.ScanAgainstLabelFail)));
                }
                catch (ServiceExecutionException)
                {
                    // was probably already stopped when the exception was thrown, do nothing
                }

                // exception must be rethrown for proper session handling 
                throw;
            }
            catch (OperationCanceledException)
            {
                // ensure that the service is not registered for the sib report
                UnregisterSib();
                
                // ensure that scanning has ceased
                if (scanStarted)
                {
                    StopScan(new ErrorCause(ErrorCauseIdentity.ScanAgainstLabelFail, ErrorCauseIdentityExtensions.StringValue(ErrorCauseIdentity.ScanAgainstLabelFail)));
                }

                // exception must be rethrown for proper session handling
                throw;
            }

            // done
            return new SessionResult();
        }

        #endregion

        #region Constructors

        internal PilotScanExecuterSession(SessionContext<CpichScanSettings> sessionContext,
                                          TVPChannel channel,
                                          Synchronizer synchronizer,
                                          IBroker broker)
            : base(sessionContext, channel, synchronizer)
        {
            oneShotScanDone = new ManualResetEvent(true);

            this.broker = broker;
        }
        #endregion Constructors

        #region Proposed netwok scan API

        /// <summary>
        /// Applies scan to the UE that will snap the best uarfcns and their scrambling codes listed in the parameters.
        /// </summary>
        /// <param name="channels">Channels (UARFCNs) to scan.</param>
        /// <param name="scramblingCodes">Scrambling codes to scan for in the <paramref name="channels"/></param>
        /// <param name="timeout">BCH timeout</param>
        /// <param name="bchMask">BCHmask between 1-65535. 65535 indicates all the bits of BCH</param>
        /// <param name="snapshot">True for snapshot mode, false for continuous mode.</param>
        /// <returns>
        /// false if any of the request does not succesfully complete. In such cases, 
        /// QueryLastErrCode should be checked for exact error condition
        /// </returns>
        internal bool StartTpvScan(BandChannelCollection channels, Collection<ushort> scramblingCodes, ushort timeout, uint bchMask, bool snapshot)
        {
            if (snapshot)
            {
                return DoSnapshotBchScan(channels, scramblingCodes, false, timeout, bchMask);
            }

            return StartContinuousBchScanning(channels, scramblingCodes, false, timeout, bchMask);
        }

        /// <summary>
        /// Applies scan to the UE the will find the best uarfcns and their scrambling codes listed in the parameters.
        /// </summary>
        /// <param name="channels">Channels (UARFCNs) to scan.</param>
        /// <param name="scramblingCodes">Scrambling codes to scan for in the <paramref name="channels"/></param>
        /// <param name="scanStrongest">Scans for Strongest Scrambling Code for each uarfcn in the list</param>
        /// <param name="cellNoiseFloor">The criteria for the UE to report the Active and Monitored Set Measurements</param>
        /// <param name="pathNoiseFloor">The criteria for the UE to report the Detected Set Measurements</param>
        /// <param name="scanType">Indicates the scan type, which can be pilot scanning or continuous BCH scanning or
        /// snapshot BCH scanning</param>
        /// <returns>
        /// false if any of the request does not succesfully complete. In such cases, 
        /// QueryLastErrCode should be checked for exact error condition
        /// </returns>
        internal bool StartTpvScan(BandChannelCollection channels, Collection<ushort> scramblingCodes, ushort scanStrongest, short cellNoiseFloor, short pathNoiseFloor, PilotScanType scanType)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);

            switch (scanType)
            {
                case PilotScanType.Pilot:
                    ret = StartPilotScanning(channels, scramblingCodes, false, 0, cellNoiseFloor, pathNoiseFloor);
                    break;
                case PilotScanType.Bch:
                    ret = StartContinuousBchScanning(channels, scramblingCodes, false, WcdmaNetworkScanMode.DefaultTimeout, WcdmaNetworkScanMode.DefaultBchMask);
                    break;
                case PilotScanType.TopPilot:
                    ret = StartPilotScanning(channels, scramblingCodes, true, scanStrongest, cellNoiseFloor, pathNoiseFloor);
                    break;
                default:
                    Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "Invalid enum");
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Applies scan to the UE the will find the best uarfcns and their scrambling codes listed in the parameters.
        /// </summary>        
        /// <returns>
        /// false if any of the request does not succesfully complete. In such cases, 
        /// QueryLastErrCode should be checked for exact error condition
        /// </returns>
        internal bool StopTpvScan()
        {
            bool ret = false;
            try
            {
                StopScan(new ErrorCause(ErrorCauseIdentity.ScanAgainstLabelFail, ErrorCauseIdentityExtensions.StringValue(ErrorCauseIdentity.ScanAgainstLabelFail)));
                ret = true;
            }
            catch (Exception)
            {
                // do nothing
            }
            return ret;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Starts scanning.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <exception cref="ServiceExecutionException">Thrown if an exception occurs when configuring the channel.</exception>        
        private void StartScan(SessionContext<CpichScanSettings> sessionContext)
        {
            NORRIRA.Equipment.MIVOTO.Settings.CpichScanSettings channelSettings = (NORRIRA.Equipment.MIVOTO.Settings.CpichScanSettings)sessionContext.Settings;
            bool ret = false;

            BandChannelCollection bandChannels = channelSettings.SelectedBandChannels;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);

            // Create the scrambling code list
            Collection<ushort> scList = new Collection<ushort>();
            {
                foreach (ushort code in channelSettings.SelectedScramblingCodes)
                {
                    ushort tmpCode = code;
                    scList.Add(tmpCode);
                }
            }

            ushort topN = (ushort)channelSettings.ScanStrongest;
            short cellNoiseFloor = (short)channelSettings.CellNoiseFloor;

            switch (channelSettings.ScanType)
            {
                case PilotScanType.Pilot:
                    {
                        ret = StartPilotScanning(bandChannels, scList, false, 0, cellNoiseFloor);
                    }
                    break;
                case PilotScanType.Bch:
                    {
                        ret = StartContinuousBchScanning(bandChannels, scList, false);
                    }
                    break;
                case PilotScanType.TopPilot:
                    {
                        ret = StartPilotScanning(bandChannels, scList, true, topN, cellNoiseFloor);
                    }
                    break;
                default:
                    {
                        Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
                    }
                    break;
            }

            if (ret)
            {
                if (channelSettings.SystemInformation)
                {
                    // Register for event
                    Label channelLabel = TvpChannel.Label;

                    // subscribe to broker events
                    oneShotSibIdentity = broker.Register(channelLabel, EvaluatorType.PerLabel, OnOneShotSib);
                }
            }
            else
            {
                //  Check for cancellation
                SessionContext.ThrowIfCancelledOrFailed();

                throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.ScanAgainstLabelFail, ErrorCauseIdentityExtensions.StringValue(ErrorCauseIdentity.ScanAgainstLabelFail)));
            }
        }

        /// <summary>
        /// Does the un-registration of one-shot readback of system information.
        /// </summary>
        private void UnregisterSib()
        {
            if (oneShotSibIdentity != Identity.Empty)
            {
                broker.Unregister(oneShotSibIdentity);
                oneShotSibIdentity = Identity.Empty;

                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "UnregisterSib");

                oneShotScanDone.WaitOne();

                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "UnregisterSib done");
            }
        }


        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.ScrambleCodeList"/> for
        /// the commoncontrol scan.
        /// </summary>
        /// <param name="sc">Collection of scrambling codes.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        private bool SetScramblingCodeList(Collection<ushort> sc)
        {
            return SetScramblingCodeList(sc, true);
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.ScrambleCodeList"/> for
        /// the commoncontrol scan.
        /// </summary>
        /// <param name="sc">Collection of scrambling codes.</param>
        /// <param name="useSessionContext">Whether to use the current session or (if false) a new session.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        private bool SetScramblingCodeList(Collection<ushort> sc, bool useSessionContext)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            cmd.AddScramblingCodeListIE(sc);
            ret = SendCommonControlToUe(cmd, useSessionContext);
            return ret;
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.UARFCNList"/> for
        /// the commoncontrol scan.
        /// </summary>
        /// <param name="uarfcn">Collection of UARFCN.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        private bool SetUarfcnList(Collection<ushort> uarfcn)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            cmd.AddUarfcnListIE(uarfcn);
            ret = SendCommonControlToUe(cmd, false);
            return ret;
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.UARFCNList"/> for
        /// the commoncontrol scan.
        /// </summary>
        /// <param name="uarfcn">Collection of UARFCN.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        private bool SetUarfcnList(BandChannelCollection uarfcn)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            cmd.AddUarfcnListIE(uarfcn);            
            ret = SendCommonControlToUe(cmd);
            return ret;
        }

        /// <summary>
        /// Start continuous bch scanning
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// </param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool StartContinuousBchScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, 
            bool isTopN)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            bool ret = PrepareScanning(uarfcn, scramblingCodes, isTopN);
            if (ret == true)
            {
                // Prepare next command
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddScanModeIE(WcdmaScanMode.Bch);

                // send command
                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Start continuous bch scanning
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.</param>
        /// <param name="timeout">BCH timeout</param>
        /// <param name="bchMask">Mask for indicating which BCH to report, 1-65535.</param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool StartContinuousBchScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, 
            bool isTopN, ushort timeout, uint bchMask)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            bool ret = PrepareScanning(uarfcn, scramblingCodes, isTopN, timeout, bchMask);
            if (ret == true)
            {
                // Prepare next command
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddScanModeIE(WcdmaScanMode.Bch);

                // send command
                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Start CPICH rscp scanning.
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// A Boolean indicating whether to scan for the Top PilotsN scrambling codes on the detected uarfcns and
        /// not the scrambling codes listed in the file;</param>
        /// <param name="topNCount">The number of topNCount to scan for in each scan cycle</param>
        /// <param name="cellNoiseFloor">Both Code power and ISCP</param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool StartPilotScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, 
            bool isTopN, ushort topNCount, short cellNoiseFloor)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            bool ret = PrepareScanning(uarfcn, scramblingCodes, isTopN);
            if (ret == true)
            {
                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);

                // Set CPICH parameters
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);

                // The path noise floor lies 2 below the cell noise floor, but never below -30
                short pathNoiseFloor;
                if (cellNoiseFloor < -28)
                {
                    pathNoiseFloor = -30;
                }
                else
                {
                    pathNoiseFloor = (short)(cellNoiseFloor - 2);
                }

                {
                    if (isTopN)
                    {
                        if (topNCount > 0 && topNCount <= 40)
                        {
                            // Note: this only sets the top scrambling group, the goup-value 2 meaning all valid 
                            // scrambling codes are allowed.
                            cmd.AddCpichParametersIE(WcdmaScanCpichParameter.TopN, cellNoiseFloor, pathNoiseFloor, topNCount);
                        }
                    }
                    else
                    {
                        cmd.AddCpichParametersIE(WcdmaScanCpichParameter.List, cellNoiseFloor, pathNoiseFloor, 0);
                    }
                }

                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }

            if (ret == true)
            {
                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddScanModeIE(WcdmaScanMode.Cpich);

                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// snapshot of the bch scan 
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// A Boolean indicating whether to scan for the Top PilotsN scrambling codes on the detected uarfcns and 
        /// not the scrambling codes listed in the file;</param>        
        /// <param name="timeout">BCH timeout</param>
        /// <param name="bchMask">Mask for indicating which BCH to report, 1-65535.</param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool DoSnapshotBchScan(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes,
            bool isTopN, ushort timeout, uint bchMask)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            bool ret = PrepareScanning(uarfcn, scramblingCodes, isTopN, timeout, bchMask);
            if (ret == true)
            {
                // Prepare the Snapshot setting
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddSnapshotScanningIE(WcdmaScanSnapshot.Bch);

                // send the command

                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Start CPICH rscp scanning.
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// A Boolean indicating whether to scan for the Top PilotsN scrambling codes on the detected uarfcns and 
        /// not the scrambling codes listed in the file;</param>
        /// <param name="topNCount">The number of topNCount to scan for in each scan cycle</param>
        /// <param name="cellNoiseFloor">Both Code power and ISCP</param>
        /// <param name="pathNoiseFloor">Path loss</param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool StartPilotScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, 
            bool isTopN, ushort topNCount, short cellNoiseFloor, short pathNoiseFloor)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
            bool ret = PrepareScanning(uarfcn, scramblingCodes, isTopN, WcdmaNetworkScanMode.DefaultTimeout, WcdmaNetworkScanMode.DefaultBchMask);
            if (ret == true)
            {

                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);

                // Set CPICH parameters
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                {
                    if (isTopN)
                    {
                        if (topNCount > 0 && topNCount <= 40)
                        {
                            // Note: this only sets the top scrambling group, the goup-value 2 meaning all valid 
                            // scrambling codes are allowed.
                            cmd.AddCpichParametersIE(WcdmaScanCpichParameter.TopN, cellNoiseFloor, pathNoiseFloor, topNCount);
                        }
                    }
                    else
                    {
                        cmd.AddCpichParametersIE(WcdmaScanCpichParameter.List, cellNoiseFloor, pathNoiseFloor, 0);
                    }

                }

                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }

            if (ret == true)
            {
                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidCallForScanOperation);
                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddScanModeIE(WcdmaScanMode.Cpich);

                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SendCommonControlToUe(cmd);
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Register for one-shot readback of system information.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="args">The broker event arguments.</param>
        private void OnOneShotSib(object sender, BrokerEventArgs args)
        {
            if (Synchronizer.InvokeRequired)
            {
                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "OnOneShotSib: Begin Invoke");

                Synchronizer.BeginInvoke(new Action<object, BrokerEventArgs>(OnOneShotSib), sender, args);
            }
            else
            {
                bool scanSuccessful = false;

                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "OnOneShotSib: Start");

                if (!m_isDoingOneShotSib)
                {
                    m_isDoingOneShotSib = true;

                    oneShotScanDone.Reset();

                    if (args != null)
                    {
                        if (args.Data != null)
                        {
                            Dictionary<ushort, Collection<ushort>> tempChannelToCodeMapping = args.Data as Dictionary<ushort, Collection<ushort>>;

                            if (tempChannelToCodeMapping != null)
                            {
                                foreach (KeyValuePair<ushort, Collection<ushort>> pair in tempChannelToCodeMapping)
                                {
                                    Collection<ushort> channels = new Collection<ushort>();
                                    channels.Add(pair.Key);

                                    if (oneShotSibIdentity != Identity.Empty)
                                    {
                                        Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.QueryField);
                                        scanSuccessful = DoOneShotSib(channels, pair.Value);

                                        Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.OneShotComplete, scanSuccessful);
                                    }
                                    else
                                    {
                                        Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidArgument);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    m_isDoingOneShotSib = false;

                    Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, "SignalScanDone");

                    oneShotScanDone.Set();
                }
                else
                {
                    Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.InvalidRefinementEvent);
                }
            }
        }

        /// <summary>
        /// Makes a one-shot sib scan.
        /// </summary>
        /// <param name="uarfcn">The uarfcn to scan on.</param>
        /// <param name="scramblingCodes">The scrambling codes to look for on the uarfcn.</param>
        /// <returns><c>true</c> if the operation was successful, <c>false</c> otherwise.</returns>
        private bool DoOneShotSib(Collection<ushort> uarfcn, Collection<ushort> scramblingCodes)
        {
            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.SetField);
            bool calls = SetUarfcnList(uarfcn);

            if (calls == true)
            {
                calls = SetScramblingCodeList(scramblingCodes, false);
            }

            if (calls == true)
            {
                calls = SetBchParameters(false);
            }

            if (calls == true)
            {
                Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.SetCpichReadOut);

                WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
                cmd.AddSnapshotScanningIE(WcdmaScanSnapshot.Bch);
                calls = SendCommonControlToUe(cmd, false);
            }
            return calls;
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.BchParameters"/>.
        /// </summary>
        /// <returns><c>true</c> if the operation succeeded, <c>false</c> otherwise.</returns>
        private bool SetBchParameters()
        {
            return SetBchParameters(true);
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.BchParameters"/>.
        /// </summary>
        /// <param name="useSessionContext">Indicates whether the custom session context or a new one should be used,
        /// with <c>true</c> meaning that the custom session context should be used.</param>
        /// <returns><c>true</c> if the operation succeeded, <c>false</c> otherwise.</returns>
        private bool SetBchParameters(bool useSessionContext)
        {
            bool ret;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.SetBchParameters);
            WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            {
                cmd.AddBchParametersIE(WcdmaScanBchParameter.List, 0, 2560, UInt16.MaxValue);
            }
            ret = SendCommonControlToUe(cmd, useSessionContext);
            return ret;
        }

        /// <summary>
        /// Preforms scan preparation for the network scanning operation. 
        /// </summary>
        /// <param name="uarfcn">UARFCN list to scan.</param>
        /// <param name="scramblingCodes">Scrambling codes to scan for.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// A Boolean indicating whether to scan for the top N scrambling codes (true) or 
        /// the scrambling codes listed in the file (false)</param>
        /// <returns>The list of uarfcn:s, scrambling codes and Bch parameters for the scan operation, success 
        /// status (true), or false if the network scan operation fails.</returns>
        private bool PrepareScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, bool isTopN)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.PrepareScanning);

            IsPathSearcherEnabled = TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2.Enabled;
            
            if (!IsPathSearcherEnabled && !SessionContext.IsCancelledOrFailed)
            {
                // wait until the channel has no pending requests before enabling the path searcher
                TvpChannel.RegisterEmptyListHandler(() => SessionContext.Done());

                if (SessionContext.IsCancelledOrFailed || !SessionContext.Wait(TimeSpan.FromMinutes(1)))
                {
                    return ret;
                }

                TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2.Enabled = true;

                TvpChannel.ApplyProbe(TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2);
            }

            if (!SessionContext.IsCancelledOrFailed)
            {
                ret = SetUarfcnList(uarfcn);
            }

            if ((!SessionContext.IsCancelledOrFailed) && ((ret == true) && (!isTopN)))
            {
                ret = SetScramblingCodeList(scramblingCodes);
            }

            if (ret == true && !SessionContext.IsCancelledOrFailed)
            {
                ret = SetBchParameters();
            }

            return ret;
        }

        /// <summary>
        /// Performs scan preparation for the network scanning operation. 
        /// </summary>
        /// <param name="uarfcn">UARFCN list to scan.</param>
        /// <param name="scramblingCodes">Scrambling codes to scan for.</param>
        /// <param name="isTopN">Scan Search topN scrambing code on a uarfcn found on the uarfcn list in the scan.
        /// A Boolean indicating whether to scan for the top N scrambling codes (true) or 
        /// the scrambling codes listed in the file (false)</param>
        /// <param name="timeout">BCH timeout, 0-65025 and 65535 to disable timeout</param>
        /// <param name="bchMask">Mask for indicating which BCH to report, 1-65535.</param>
        /// <returns>The list of uarfcn:s, scrambling codes and Bch parameters for the scan operation, success 
        /// status (true), or false if the network scan operation fails.</returns>
        private bool PrepareScanning(BandChannelCollection uarfcn, Collection<ushort> scramblingCodes, 
            bool isTopN, ushort timeout, uint bchMask)
        {
            bool ret = false;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.PrepareScanning);
            
            IsPathSearcherEnabled = TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2.Enabled;

            if (!IsPathSearcherEnabled)
            {
                TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2.Enabled = true;

                TvpChannel.ApplyProbe(TvpChannel.MivotoSettings.Layer1ReportsSettings.WcdmaLayer1ReportsSettings.PathSearcherReportA2);
            }

            if (!SessionContext.IsCancelledOrFailed)
            {
                ret = SetUarfcnList(uarfcn);
            }
            if (ret)
            {
                if (!isTopN)
                {
                    if (!SessionContext.IsCancelledOrFailed)
                    {
                        ret = SetScramblingCodeList(scramblingCodes);
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            
            if (ret == true)
            {
                if (!SessionContext.IsCancelledOrFailed)
                {
                    ret = SetBchParameters(timeout, bchMask);
                }
                else
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sets the <see cref="TVP.CommonControl.WcdmaNetworkScanMode.BchParameters"/>.
        /// </summary>
        /// <param name="timeout">BCH timeout</param>
        /// <param name="bchMask">Mask for indicating which BCH to report, 1-65535.</param>
        /// <returns><c>true</c> if the operation succeeded, <c>false</c> otherwise.</returns>
        private bool SetBchParameters(ushort timeout, uint bchMask)
        {
            bool ret;

            Tracer.Write(TraceCategory.Controller, TraceEventType.Verbose, UIErrorController.SetBchParameters);
            WcdmaNetworkScanMode cmd = new WcdmaNetworkScanMode(PlatformVersion, OperationType.Set);
            {
                cmd.AddBchParametersIE(WcdmaScanBchParameter.List, 0, timeout, bchMask);
            }
            ret = SendCommonControlToUe(cmd);
            return ret;
        }
        #endregion
    }
}
