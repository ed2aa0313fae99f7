/*
 * Connects and disconnects a Sierra Wireless modem's NDIS data link by sending AT commands through
 * a shared QualcommAtSupervisor. On connect, NdisConnect first records the requested parameters
 * and checks whether a PDP context is already active. Unless the settings match the last connect,
 * it then defines the PDP context and sets its credentials, and finally activates the context. On
 * disconnect, NdisDisconnect asks whether a context is active and deactivates it. The asynchronous
 * AT queries are made synchronous by having each callback call sessionContext.Done while the
 * caller blocks in sessionContext.Wait for at most FailSafeTimeout.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using System;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.AT;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    public class SierraWirelessNdisConnectExecuter : EthernetNetworkConnectExecuter
    {
        /// <summary>
        /// Upper bound for each sessionContext.Wait on an AT callback. If a callback never arrives,
        /// its flag keeps its initial false value.
        /// </summary>
        private static readonly TimeSpan FailSafeTimeout = TimeSpan.FromMinutes(2);

        /// <summary>
        /// Parameters from the most recent connect request that differed from the one before it.
        /// They are compared in SameSettingsAsLastConnect and supply the fallback cid in
        /// NdisDisconnect.
        /// </summary>
        private NetworkConnectParameters currentNetworkConnectParameters;

        private QualcommAtSupervisor atSupervisor;

        /// <summary>
        /// Copied into the Sierra handler's Timeout before each command sequence: 180 s from the
        /// public constructor, 5 s from the internal one.
        /// </summary>
        private TimeSpan atTimeout;

        public SierraWirelessNdisConnectExecuter(Identity instanceIdentity, Data.DataServiceMediator mediator, QualcommAtSupervisor atSupervisor, string deviceName)
            : base(instanceIdentity, mediator, deviceName, true, false, false)
        {
            if (null == atSupervisor)
            {
                throw new ArgumentNullException(Resources.AtSupervisor);
            }

            this.AtSupervisor = atSupervisor;
            // A null atSupervisor throws before any field is set, so the supervisor is never null
            // after construction.
            this.AtTimeout = TimeSpan.FromSeconds(180);
        }

        /// <summary>
        /// Returns an empty result set, so no settings are rejected here.
        /// </summary>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(NetworkConnectSettings settings)
        {
            return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="instanceIdentity">Instance identity</param>
        /// <param name="mediator">The data mediator</param>
        /// <param name="ipHelpers">IP helpers</param>
        /// <param name="deviceName">Device name</param>
        /// <param name="atSupervisor">AT supervisor to use for NDIS connect</param>
        /// <param name="networkInterfaceFinder">NetworkInterfaceFinder</param>
        internal SierraWirelessNdisConnectExecuter(Identity instanceIdentity, Data.DataServiceMediator mediator, Data.IIPHelpers ipHelpers, string deviceName, QualcommAtSupervisor atSupervisor, Data.INetworkInterfaceFinder networkInterfaceFinder)
            : base(instanceIdentity, mediator, ipHelpers, deviceName, networkInterfaceFinder)
        {
            if (null != atSupervisor)
            {
                this.AtSupervisor = atSupervisor;
                this.AtTimeout = TimeSpan.FromSeconds(5);
            }
            else
            {
                throw new ArgumentNullException(Resources.AtSupervisor);
            }
        }

        /// <summary>
        /// Returns null when the settings carry no ConnectionParameters. Otherwise it returns
        /// FirstNdis, or AlreadyNdis if a PDP context was already active.
        /// </summary>
        protected override ConnectResult NdisConnect(ServiceModel.SessionContext<NetworkConnectSettings> sessionContext)
        {
            ConnectMethod connectMethod;
            NetworkConnectParameters networkConnectParameters;
            bool sameSettingsAsLastConnect;

            if (sessionContext.Settings.ConnectionParameters != null)
            {
                connectMethod = ConnectMethod.FirstNdis;
                networkConnectParameters = sessionContext.Settings.ConnectionParameters;
                // Besides comparing, this call stores the new parameters. They are therefore
                // recorded before any AT command runs, whether or not the later steps succeed.
                sameSettingsAsLastConnect = this.SameSettingsAsLastConnect(networkConnectParameters);
            }
            else
            {
                return null;
            }

            // Selects SierraAtHandler as the handler type. The delegate casts to it and reports
            // NoAT if the cast gives null.
            this.AtSupervisor.AtHandlerType = typeof(SierraAtHandler);

            // Waits up to 3 s for the handler. A false return leads to the NoAT report below. The
            // two exception types caught inside the delegate are dropped there and do not leave
            // it.
            if (this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), delegate(QualcommAtHandler atHandler)
            {
                try
                {
                    SierraAtHandler sierraAtHandler = atHandler as SierraAtHandler;
                    if (sierraAtHandler != null)
                    {
                        sierraAtHandler.Timeout = this.AtTimeout;

                        if (IsAlreadyConnected(sessionContext, sierraAtHandler))
                        {
                            // Already connected
                            connectMethod = ConnectMethod.AlreadyNdis;
                            return;
                        }
                        else if (sameSettingsAsLastConnect || DefinePdpContext(sessionContext, sierraAtHandler))
                        {
                            if (sameSettingsAsLastConnect || sierraAtHandler.SetUserNameAndPasswordForPdpContext(networkConnectParameters.NdisCid, networkConnectParameters.UserName, networkConnectParameters.Password))
                            {
                                if (!sameSettingsAsLastConnect)
                                {
                                    // The 2 s pause happens only after a fresh definition and
                                    // credential setup.
                                    Thread.Sleep(2000);
                                }

                                // A null frame is reported as Unexpected, and a frame with a
                                // non-Success status as CME.
                                StatusResponseFrame setPdpContextActivationResponseFrame = sierraAtHandler.ActivatePdpContextForNdis(networkConnectParameters.NdisCid);

                                if (setPdpContextActivationResponseFrame != null)
                                {
                                    if (setPdpContextActivationResponseFrame.Status != StatusResponseFrame.ATStatus.Success)
                                    {
                                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.CME), Resources.ActivatePdpContextForNdisFailed));
                                    }
                                }
                                else
                                {
                                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unexpected), Resources.ActivatePdpContextForNdisFailed));
                                }
                            }
                            else
                            {
                                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Syntax), Resources.SetUserNameAndPasswordForPdpContextFailed));
                            }
                        }
                    }
                    else
                    {
                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoAT), Resources.NoATCommands));
                    }
                }
                catch (ServiceModel.ServiceExecutionException)
                {
                }
                catch (OperationCanceledException)
                {
                }
            }))
            {
                // do nothing
            }
            else
            {
                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoAT), Resources.NoATCommands));
            }

            // connectMethod is captured by the anonymous method, so AlreadyNdis set inside the
            // delegate is what is returned here.
            return new ConnectResult(connectMethod);
        }

        /// <summary>
        /// Reports IsAlreadyDisconnected when no active context is found. That includes the case
        /// where the status callback does not arrive within FailSafeTimeout.
        /// </summary>
        protected override DisconnectResult NdisDisconnect(ServiceModel.SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            DisconnectResult result = new DisconnectResult();
            bool disconnected = false;

            this.AtSupervisor.AtHandlerType = typeof(SierraAtHandler);

            if (this.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), delegate(QualcommAtHandler atHandler)
            {
                try
                {
                    SierraAtHandler sierraAtHandler = atHandler as SierraAtHandler;
                    if (sierraAtHandler != null)
                    {
                        sierraAtHandler.Timeout = this.AtTimeout;
                        bool isPdpContextActivated = false;
                        // -1 marks "no cid reported" so it can be replaced by the last connect's
                        // cid.
                        int pdpContextCid = -1;

                        sierraAtHandler.CheckPdpContextActivation(delegate(bool activated, int cid)
                        {
                            isPdpContextActivated = activated;
                            pdpContextCid = cid;
                            // Done releases the Wait below, letting the handler's callback hand
                            // its values back to this thread.
                            sessionContext.Done();
                        });

                        sessionContext.Wait(FailSafeTimeout);

                        if (isPdpContextActivated)
                        {
                            // For example, if the modem reports cid -1 and the last connect used
                            // NdisCid 3, context 3 is deactivated. Any other reported cid is used
                            // as given.
                            pdpContextCid = pdpContextCid != -1 ? pdpContextCid : this.currentNetworkConnectParameters.NdisCid;
                            this.Trace(TraceEventType.Primary, Resources.DeactivatePdpContextForNdis, pdpContextCid);
                            StatusResponseFrame setPdpContextActivationResponseFrame = sierraAtHandler.DeactivatePdpContextForNdis(pdpContextCid);

                            if (setPdpContextActivationResponseFrame != null)
                            {
                                // Only a Success status counts as disconnected. Any other status
                                // is reported as CME.
                                disconnected = (setPdpContextActivationResponseFrame.Status == StatusResponseFrame.ATStatus.Success);

                                if (!disconnected)
                                {
                                    this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.CME), Resources.DeActivatePdpContextForNdisFailed));
                                }
                            }
                            else
                            {
                                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.Unexpected), Resources.DeActivatePdpContextForNdisFailed));
                            }
                        }
                        else
                        {
                            // No deactivation command is sent in this case.
                            result.IsAlreadyDisconnected = true;
                        }
                    }
                    else
                    {
                        this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoAT), Resources.NoATCommands));
                    }
                }
                catch (ServiceModel.ServiceExecutionException)
                {
                }
                catch (OperationCanceledException)
                {
                }
            }))
            {
                // do nothing
            }
            else
            {
                this.ReportErrorAndThrow(sessionContext, new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.NoAT), Resources.NoATCommands));
            }

            return result;
        }

        /// <summary>
        /// Drops the supervisor reference only on an explicit dispose, then lets the base class
        /// finish.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.AtSupervisor = null;
            }

            base.OnDispose(disposing);
        }
        
        /// <summary>
        /// Returns true only when the new parameters equal the stored ones, and then traces the
        /// APN. Otherwise it replaces the stored value with a new NetworkConnectParameters built
        /// from the argument, so the next identical request returns true.
        /// </summary>
        private bool SameSettingsAsLastConnect(NetworkConnectParameters networkConnectParameters)
        {
            bool result = false;
            
            if (networkConnectParameters.Equals(this.currentNetworkConnectParameters))
            {
                result = true;

                Tracer.Write(TraceCategory.Primary, TraceEventType.Primary, Resources.AlreadyConnectedWithSettings, networkConnectParameters.UmtsApn);
            }
            else
            {
                // The extra Connect trace is written only on the first request, before any
                // parameters are stored.
                if (this.currentNetworkConnectParameters == null)
                {
                    Tracer.Write(TraceCategory.Primary, TraceEventType.Primary, Resources.Connect);
                }

                this.currentNetworkConnectParameters = new NetworkConnectParameters(networkConnectParameters);

                Tracer.Write(TraceCategory.Primary, TraceEventType.Primary, Resources.DefiningPdpContext);
            }

            return result;
        }

        /// <summary>
        /// Queries PDP activation and blocks until the callback signals or FailSafeTimeout passes.
        /// When a context is active and SucceedIfAlreadyConnected is false, it reports
        /// DeviceAlreadyConnected. Otherwise it returns the activation flag.
        /// </summary>
        private static bool IsAlreadyConnected(ServiceModel.SessionContext<NetworkConnectSettings> sessionContext, SierraAtHandler atHandler)
        {
            bool connected = false;
            NetworkConnectSettings settings = sessionContext.Settings;
            
            atHandler.CheckPdpContextActivation(delegate(bool activated, int cid)
                {
                    connected = activated;
                    sessionContext.Done();
                });

            sessionContext.Wait(FailSafeTimeout);

            if (connected)
            {
                if (!settings.SucceedIfAlreadyConnected)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DeviceAlreadyConnected, Resources.DeviceAlreadyConnected));
                }
            }

            return connected;
        }

        /// <summary>
        /// Defines an IP-type PDP context on NdisCid with the requested APN and an empty PDP
        /// address. UseDataCompression maps to Volatile or Off, and UseHeaderCompression to On or
        /// Off. Any outcome other than an executed command is reported with DefinePdpContextFailed.
        /// </summary>
        private static bool DefinePdpContext(ServiceModel.SessionContext<NetworkConnectSettings> sessionContext, SierraAtHandler atHandler)
        {
            bool isPdpContextDefined = false;
            NetworkConnectParameters networkConnectParameters = sessionContext.Settings.ConnectionParameters;
            // Unexpected stays the cause when the callback never arrives before the timeout.
            ErrorCauseIdentity error = ErrorCauseIdentity.Unexpected;

            atHandler.DefinePdpContext(
                networkConnectParameters.NdisCid,
                PdpType.IP,
                networkConnectParameters.UmtsApn,
                string.Empty,
                networkConnectParameters.UseDataCompression ? PdpDataCompression.Volatile : PdpDataCompression.Off,
                networkConnectParameters.UseHeaderCompression ? PdpHeaderCompression.On : PdpHeaderCompression.Off,
                delegate(ATResponse response)
                {
                    if (response.Executed)
                    {
                        isPdpContextDefined = true;
                    }
                    else
                    {
                        // An unexecuted command with zero responses is read as the command being
                        // unsupported (NetworkConnect_AtNotSupported). One with any responses is
                        // read as CME.
                        error = (response.Responses.Count == 0) ? ErrorCauseIdentity.NetworkConnect_AtNotSupported : ErrorCauseIdentity.CME;
                    }

                    sessionContext.Done();
                });

            sessionContext.Wait(FailSafeTimeout);

            if (!isPdpContextDefined)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(error, Resources.DefinePdpContextFailed));
            }

            return isPdpContextDefined;
        }

        /// <summary>
        /// Set in the constructors, cleared to null in OnDispose.
        /// </summary>
        private QualcommAtSupervisor AtSupervisor
        {
            get
            {
                return this.atSupervisor;
            }

            set
            {
                this.atSupervisor = value;
            }
        }

        private TimeSpan AtTimeout
        {
            get
            {
                return this.atTimeout;
            }

            set
            {
                this.atTimeout = value;
            }
        }
    }
}
