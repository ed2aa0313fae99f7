/*
 * Connects and disconnects a network adapter through AT commands taken from an EmpAtSupervisor, as
 * an EthernetNetworkConnectExecuter. CanStart refuses a start when local IP addresses are already
 * assigned, unless the settings accept an existing connection. NdisConnect borrows an AT handler
 * and checks for an existing connection. If there is none, it defines a PDP context, sets its user
 * name and password, and brings the adapter online, in that order. NdisDisconnect checks the same
 * state and brings the adapter offline. Each failure is reported through ReportErrorAndThrow with
 * an error type and a resource message.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Threading;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using EmpResources = NORRIRA.Equipment.EMP.Properties.Resources;
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Keeps the AT supervisor for its whole lifetime and overrides the NDIS connect and disconnect
    /// steps of the base executor. The base constructor receives the device name and three fixed
    /// flags.
    /// </summary>
    public class F3607NdisConnectExecutor : EthernetNetworkConnectExecuter
    {
        public F3607NdisConnectExecutor(Identity instanceIdentity, DataServiceMediator mediator, EmpAtSupervisor atSupervisor, string deviceName)
            : base(instanceIdentity, mediator, deviceName, true, false, false)
        {
            // A null supervisor is rejected here because both NDIS overrides call UseAtHandler on
            // it without any further check.
            Fail.IfArgumentNull(atSupervisor, "atSupervisor");

            AtSupervisor = atSupervisor;
        }

        public override ValidationResults CanStart(NetworkConnectSettings settings)
        {
            // Already-assigned addresses block the start only when SucceedIfAlreadyConnected is
            // false. When it is true, the start is allowed.
            if (LocalIPAddresses.SafeIsAssigned() && !settings.SucceedIfAlreadyConnected)
            {
                ValidationResults validationResults = new ValidationResults();
                // The Enterprise Library ValidationResult carries the localized message, this
                // executor as target, an empty key, and no tag or validator.
                validationResults.AddResult(new ValidationResult(Resources.NetworkConnectAlreadyConnected, this, "", null, null));
                return validationResults;
            }

            return new ValidationResults();
        }

        protected override ConnectResult NdisConnect(SessionContext<NetworkConnectSettings> sessionContext)
        {
            // This is written from inside the handler lambda. It becomes AlreadyConnected only
            // when the modem reports an existing connection; otherwise it keeps this initial value
            // for the returned ConnectResult.
            ConnectMethod connectMethod = ConnectMethod.NotConnected;

            // Proceed with connection.
            //
            bool connected = false;
            // UseAtHandler runs the lambda with a handler under a three-second TimeSpan. A false
            // return leads to the ServiceFailed error below, and a null handler inside the lambda
            // gets the same error.
            if (!AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (atHandler) =>
            {
                if (atHandler == null)
                {
                    ReportErrorAndThrow(sessionContext,
                                        new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ServiceFailed),
                                        EmpResources.NetworkConnectFailed));
                    return;
                }

                // Every AT exchange that follows uses this thirty-second handler timeout, which is
                // separate from the three-second value given to UseAtHandler.
                atHandler.Timeout = TimeSpan.FromSeconds(30);

                bool pdpContextDefined = false;

                // MSSMATS-258. Return AlreadyConnected if connection exist.
                bool alreadyConnected = atHandler.CheckIfAlreadyConnected();
                // On an existing connection nothing is defined or activated, because
                // pdpContextDefined stays false. The error is raised only when settings are
                // present and do not accept an existing connection.
                if (alreadyConnected)
                {
                    connectMethod = ConnectMethod.AlreadyConnected;
                    if (sessionContext.Settings != null && !sessionContext.Settings.ConnectionParameters.SucceedIfAlreadyConnected)
                    {
                        ReportErrorAndThrow(sessionContext,
                                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.AlreadyConnected),
                                            EmpResources.NetworkConnectAlreadyConnected));
                    }
                }
                else
                {
                    // The PDP context is not already active, define the context with the current settings.
                    using (AutoResetEvent done = new AutoResetEvent(false))
                    {
                        // Defines the context for NdisCid with IP type, the UMTS APN, an empty
                        // string argument, and compression switches mapped from the two boolean
                        // settings. The result arrives in the callback.
                        atHandler.DefinePdpContext(
                            sessionContext.Settings.NdisCid,
                            PdpType.IP,
                            sessionContext.Settings.UmtsApn,
                            string.Empty,
                            sessionContext.Settings.UseDataCompression ? PdpDataCompression.On : PdpDataCompression.Off,
                            sessionContext.Settings.UseHeaderCompression ? PdpHeaderCompression.On : PdpHeaderCompression.Off,
                            (result) =>
                            {
                                // Executed decides success. On failure, any AT responses received
                                // give UnEqualAtResponses, and no responses at all give
                                // ServiceFailed.
                                pdpContextDefined = result.Executed;
                                if (!pdpContextDefined)
                                {
                                    if (result.Responses.Count != 0)
                                    {
                                        ReportErrorAndThrow(sessionContext,
                                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.UnEqualAtResponses),
                                            EmpResources.UnacceptedAtResponsesDetail));
                                    }
                                    else
                                    {
                                        ReportErrorAndThrow(sessionContext,
                                                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ServiceFailed),
                                                            EmpResources.NetworkConnectFailed));
                                    }
                                }

                                // Releases the WaitOne below so the handler lambda can continue to
                                // activation.
                                done.Set();
                            });

                        // Wait for the results to be received.
                        Tracer.Write(TraceCategory.EMP, TraceEventType.Verbose, "Wait for #PLDefinePDPContext to be executed");
                        // Blocks with no timeout until the callback sets the event, so
                        // pdpContextDefined is read only after the callback has run.
                        done.WaitOne();
                        Tracer.Write(TraceCategory.EMP, TraceEventType.Verbose, "Finished wait.");
                    }
                }

                // Credentials must be set before BringAdapterOnline. If either step fails,
                // execution falls through to the ActivateDeactivateFailed error.
                if (pdpContextDefined)
                {
                    // Activate the current PDP context defined above.
                    if (atHandler.SetUserNameAndPasswordForPdpContext(sessionContext.Settings.UserName, sessionContext.Settings.Password))
                    {
                        // A successful online step returns from the lambda early, skipping the
                        // error below.
                        connected = atHandler.BringAdapterOnline();
                        if (connected)
                            return;
                    }

                    ReportErrorAndThrow(sessionContext,
                                new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ActivateDeactivateFailed),
                                Resources.ActivatePdpContextForNdisFailed));
                }
            }))
            {
                ReportErrorAndThrow(sessionContext,
                                    new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ServiceFailed),
                                    EmpResources.NetworkConnectFailed));
            }

            return new ConnectResult(connectMethod);
        }

        protected override DisconnectResult NdisDisconnect(SessionContext<NetworkDisconnectSettings> sessionContext)
        {
            // Created before the lambda so that the flag set inside it reaches the caller.
            DisconnectResult disconnectResult = new DisconnectResult();
            // Handler acquisition and failure handling match NdisConnect: a null handler or a
            // false return gives ServiceFailed.
            if (!AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), (atHandler) =>
                {
                    if (atHandler == null)
                    {
                        ReportErrorAndThrow(sessionContext,
                                            new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ServiceFailed),
                                            EmpResources.NetworkConnectFailed));
                        return;
                    }

                    atHandler.Timeout = TimeSpan.FromSeconds(30);

                    // MSSMATS-258. Return AlreadyDisconnected if no connection exist.
                    bool alreadyDisconnected = !atHandler.CheckIfAlreadyConnected();
                    // Recorded before any disconnection. With no existing connection, this flag is
                    // returned as true and no offline command is sent.
                    disconnectResult.IsAlreadyDisconnected = alreadyDisconnected;

                    // Proceed with disconnection.
                    if (!alreadyDisconnected)
                    {
                        bool disconnected = false;

                        // Taking the adapter offline is the only disconnection step. A false
                        // result is reported as ActivateDeactivateFailed with the deactivation
                        // message.
                        disconnected = atHandler.BringAdapterOffline();
                        if (!disconnected)
                        {
                            ReportErrorAndThrow(sessionContext,
                                                new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ActivateDeactivateFailed),
                                                Resources.DeActivatePdpContextForNdisFailed));
                        }
                    }
                }))
            {
                ReportErrorAndThrow(sessionContext,
                                    new ErrorCause(NetworkConnectErrorCause.Create(NetworkConnectErrorType.ServiceFailed),
                                    EmpResources.NetworkConnectFailed));
            }

            return disconnectResult;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The supervisor reference is dropped only on managed disposal; the supervisor
                // itself is not disposed here.
                this.AtSupervisor = null;
            }

            base.OnDispose(disposing);
        }

        #region Private properties

        /// <summary>
        /// Set once in the constructor and cleared on dispose. Both NDIS overrides borrow AT
        /// handlers through it.
        /// </summary>
        private EmpAtSupervisor AtSupervisor { get; set; }
        #endregion
    }
}
