/*
 * Registers the shared PJSIP client with a SIP registrar using the session settings, then waits
 * for the client's asynchronous account-state callback to decide the outcome. Start first tries to
 * add a default route with retries and adjusts the IP sniffer. It then points the process working
 * directory at the assembly folder, loads client settings from configuration or defaults,
 * subscribes to AccountStateChanged, calls Register and blocks on SessionContext.Wait until the
 * callback calls Done. The callback passes the response code back through a captured local. A 200
 * marks the shared client registered and returns a result; any other outcome ends in a
 * ServiceExecutionException.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Workflow.ComponentModel;
    using BeldeNix;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.QualityMeasurement.Common;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Executer session for test registration with PJSIP SIP provider.
    /// </summary>
    internal class SipRegisterPjsipExecuterSession : RegistrationExecutorSessionBase<SipRegisterSettings, SessionResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SipRegisterPjsipExecuterSession" /> class.
        /// </summary>
        /// <param name="sessionContext">
        /// The session context.
        /// </param>
        /// <param name="mediator">
        /// The data service Mediator.
        /// </param>
        /// <param name="providerInstanceIdentity">
        /// The provider instance identity.
        /// </param>
        /// <param name="callbackAction">
        /// The callback action.
        /// </param>
        internal SipRegisterPjsipExecuterSession(SessionContext<SipRegisterSettings> sessionContext, DataServiceMediator mediator, Identity providerInstanceIdentity, Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            // Logs the session identity at construction; no SIP work happens until Start.
            Tracer.Write(TraceCategory.TestUnitExecuter, TraceEventType.Error, "Creating SIP register session: {0}", SessionContext.SessionIdentity);
        }

        /// <summary>
        /// Perform actions required when starting a new session.
        /// </summary>
        /// <returns>
        /// Returns indication as to whether a session was started successfully.
        /// </returns>
        public override SessionResult Start()
        {
            NetworkAddress proxyAddress;
            string userName;
            string password;
            NetworkAddress domainAddress;
            // success starts true and gates each later step; failed is set only in the else branch
            // further down and, together with pjsipRegResult, decides the final throw.
            bool success = true;
            bool failed = false;
            int pjsipRegResult;
            proxyAddress = SessionContext.Settings.ProxyAddress;  // proxy address should be enough
            userName = SessionContext.Settings.UserName;
            password = SessionContext.Settings.Password;
            domainAddress = SessionContext.Settings.DomainAddress;
            // -1 means no account state has arrived yet. The callback ignores -1, and Start treats
            // anything but 200 as failure, so a Wait that returns without a callback still fails.
            pjsipRegResult = -1;
            // Clears the flag on the shared PjsipClient first, so a registration from an earlier
            // session cannot show through SipClientMediator.IsClientRegistered while this one runs
            // or after it fails.
            this.SipClient.AgentRegistered = false;
            this.Trace(TraceEventType.Error, "Starting SIP registration session");

            // Communicates with Start only through the captured pjsipRegResult and
            // SessionContext.Done, which releases the Wait below. A 200 is recorded and ends the
            // wait. Any other code except -1 is recorded, turned into text through SipErrorCode
            // (403 becomes Resources.SIP_403 inside the failure message), reported as progress,
            // and also ends the wait.
            Action<int> accountStateChanged = accState =>
            {
                if (accState == 200)
                {
                    pjsipRegResult = accState;
                    Trace(TraceEventType.Error, "Error = 200");
                    SessionContext.Done();
                    return;
                }
                else if (accState != -1)
                {
                    pjsipRegResult = accState;
                    string accStateString = SipErrorCode.ConvertSipErrorCodeToString(accState);
                    string tmpString = string.Format( CultureInfo.InvariantCulture, Resources.PJSIPRegisterFailedMessage,accState.ToString(CultureInfo.InvariantCulture), accStateString);
                    Trace(TraceEventType.Error, tmpString);
                    SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(tmpString));
                    SessionContext.Done();
                }
            };

            try
            {
                if (success)
                {
                    // Add static route to the IP-address of the SIP registrar if it isn't already routed outside the radio
                    int retries = 0;
                    bool added = false;
                    // Makes at most three attempts, pausing one second after each failure. Service
                    // and cancellation exceptions are rethrown at once and abort Start; any other
                    // exception only counts as a failed attempt.
                    while (retries < 3 && !added)
                    {
                        try
                        {
                            this.Mediator.AddDefaultRoute();
                            added = true;
                        }
                        catch (ServiceExecutionException)
                        {
                            throw;
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            this.Trace(TraceEventType.Error, "Problem when adding route(mainly workflow): {0}", new object[] { ex.ToString() });
                            retries++;
                            System.Threading.Thread.Sleep(1000);
                        }
                    }

                    // A route that could not be added is only traced; the sniffer change and the
                    // registration still go ahead.
                    if (added)
                    {
                        this.Trace(TraceEventType.Error, "Added route to SIP registrar");
                    }
                    else
                    {
                        this.Trace(TraceEventType.Error, "Did not manage to add route to SIP registrar");
                    }

                    this.SetIpSnifferToFullAndSavePreviousState();
                }

                if (success)
                {
                    this.Trace(TraceEventType.Error, "Directory for executing assembly: {0}", new object[] { Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()) });
                    this.Trace(TraceEventType.Error, "Before setting dir: {0}", new object[] { Directory.GetCurrentDirectory() });
                    // Changes the working directory of the whole process, not just this session,
                    // before the client settings are applied and Register runs. Any relative path
                    // resolved afterwards anywhere in the process uses the assembly folder.
                    Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                    // The handler is attached before Register so that a state change raised during
                    // or right after the call is not missed. The finally block detaches it on
                    // every exit path, including exceptions and cancellation. Removal works even
                    // though .Invoke builds a new delegate each time, because delegates compare
                    // equal when their target and method match.
                    try
                    {
                        // Prepare client for registration
                        this.SipClient.Client.AccountStateChanged += accountStateChanged.Invoke;

                        if (success)
                        {
                            var cs = new ClientSettings();
                            FillClientSettings(cs);

                            // A false return skips Register and the wait, which leaves
                            // pjsipRegResult at -1, so Start throws after the finally blocks.
                            success = this.SipClient.Client.UseSettings(cs);
                            this.Trace(TraceEventType.Error, "UseSettings return value: {0}", new object[] { success.ToString() });
                        }

                        if (success)
                        {
                            this.Trace(TraceEventType.Error, Resources.PJSIPRegisteringWithDefaultAddress);

                            this.SessionContext.ReportProgress(
                                    new NORRIRA.Core.Synchronization.ProgressReport(
                                        string.Format(
                                            CultureInfo.InvariantCulture, 
                                            Resources.PJSIPRegisteringAs, 
                                            userName)));
                            // ReturnValue.OK only means the client accepted the request; the
                            // registrar's answer arrives later through AccountStateChanged.
                            ReturnValue result = this.SipClient.Client.Register(userName, password, domainAddress.ToString(),proxyAddress.ToString(), "Input and Output");

                            success = result == ReturnValue.OK;
                            this.Trace(TraceEventType.Error, "Reg return value: {0}", new object[] { result.ToString() });
                        }

                        if (success)
                        {
                            // AgentStarted is set as soon as Register is accepted and before the
                            // outcome is known, so IsClientStarted can be true while the
                            // registration later fails.
                            this.SipClient.AgentStarted = true;
                            this.Trace(TraceEventType.Error, "Before waiting for OK");
                            // Checks for cancellation or failure before blocking; Wait returns
                            // once the callback has called Done.
                            SessionContext.ThrowIfCancelledOrFailed();
                            SessionContext.Wait();
                            // Only a 200 marks the shared client as registered.
                            if(pjsipRegResult == 200) {
                                this.Trace(TraceEventType.Error, Resources.PJSIPRegistered);
                                SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(Resources.PJSIPRegistered));
                                this.SipClient.AgentRegistered = true;
                            }  else if (pjsipRegResult == 408) {
                                // On 408 the account is unregistered and a ServerError status
                                // frame is sent through the callback action; the session still
                                // throws below.
                                SipClient.Client.UnRegister();
                                this.Trace(TraceEventType.Error, Resources.PJSIPRegisterTimeout);
                                SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(Resources.PJSIPRegisterTimeout));
                                this.WriteCallback(new MtsiStatusFrame(MtsiStatus.ServerError));
                            }  else {
                                // Every other code, including -1 if Wait returned without a
                                // callback, is reported as a generic failure.
                                this.Trace(TraceEventType.Error, Resources.PJSIPFailedToRegister);
                                SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(Resources.PJSIPFailedToRegister));
                                this.SipClient.AgentRegistered = false;
                            }
                        }
                    }
                    finally
                    {
                        this.SipClient.Client.AccountStateChanged -= accountStateChanged.Invoke;
                    }
                }
                else
                {
                    // Reached only when success is false at this point. It throws if the context
                    // is already cancelled or failed; otherwise failed forces the exception below.
                    SessionContext.ThrowIfCancelledOrFailed();
                    this.Trace(TraceEventType.Error, "Throwing exception since not success");
                    failed = true;
                }
            }
            finally
            {
                this.Trace(TraceEventType.Error, "Exitting start session");
            }

            // Evaluated after all finally blocks have run, so the handler is already detached.
            // Every non-200 outcome, including 408, ends as a ServiceExecutionException with the
            // generic failure text.
            if (pjsipRegResult != 200 || failed)
            {
                throw new ServiceExecutionException(new ErrorCause(CommonErrorCauses.ProcessingFailed, Resources.PJSIPFailedToRegister));
            }

            // At this point we have a successful registration.
            return new SessionResult();
        }

        /// <summary>
        /// Gets the sip client.
        /// </summary>
        protected PjsipClient SipClient
        {
            get
            {
                // Always resolves to the PjsipClient singleton through SipClientMediator. The
                // AgentStarted and AgentRegistered flags set here are therefore the same ones the
                // mediator's IsClientStarted and IsClientRegistered read when CurrentClient is
                // Pjsip.
                return SipClientMediator.Instance.PjsipClient;
            }
        }

        /// <summary>
        /// Copies the client options from the VoIP configuration section when one is returned, and
        /// uses hard-coded values otherwise. Both branches set the same 21 fields, so none of them
        /// keeps its ClientSettings default either way.
        /// </summary>
        private static void FillClientSettings(ClientSettings cs)
        {
            VoipServicesConfigurationSection settings = VoipServicesConfigurationSection.CreateConfigurationSection();
            if (settings != null)
            {
                cs.AutoAnswer = settings.AutoAnswer;
                cs.ClockRate = settings.ClockRate;
                cs.ContactRewriteMethod = settings.ContactRewriteMethod;
                cs.DisableTimers = settings.DisableTimers;
                cs.ExtraWaitBeforeFirstPlayInMs = settings.ExtraWaitBeforeFirstPlayInMs;
                cs.jb_init = settings.JBInit;
                cs.jb_max = settings.JBMax;
                cs.jb_max_pre = settings.JBMaxPre;
                cs.jb_min_pre = settings.JBMinPre;
                cs.logLevel = settings.LogLevel;
                cs.PostguardInMs = settings.PostguardInMs;
                cs.PreguardInMs = settings.PreguardInMs;
                cs.RegisterExpires = settings.RegisterExpires;
                cs.RTPPort = settings.RtpPort;
                cs.SIPPort = settings.SipPort;
                cs.StoreConversationWavFile = settings.StoreConversationWavFile;
                cs.UseIMS = settings.UseIms;
                cs.UseTcp = settings.UseTcp;
                cs.UseUdp = settings.UseUdp;
                cs.UseRouteHeader = settings.UseRouteHeader;
                cs.AllowContactRewrite = settings.AllowContactRewrite;
            }
            else
            {
                // Without configuration the client runs SIP on port 5060 over UDP only, uses RTP
                // port 4000 and a 16000 clock rate, allows contact rewriting with method 1, and
                // has a 1000 ms pre-guard and a 2000 ms post-guard.
                cs.AllowContactRewrite = true;
                cs.AutoAnswer = false;
                cs.ClockRate = 16000;
                cs.ContactRewriteMethod = 1;
                cs.DisableTimers = true;
                cs.ExtraWaitBeforeFirstPlayInMs = 300;
                cs.jb_init = -1;
                cs.jb_max = -1;
                cs.jb_max_pre = -1;
                cs.jb_min_pre = -1;
                cs.logLevel = 1;
                cs.PostguardInMs = 2000;
                cs.PreguardInMs = 1000;
                cs.RegisterExpires = 1000;
                cs.RTPPort = 4000;
                cs.SIPPort = 5060;
                cs.StoreConversationWavFile = false;
                cs.UseIMS = false;
                cs.UseTcp = false;
                cs.UseUdp = true;
                cs.UseRouteHeader = true;
            }
        }
    }
}
