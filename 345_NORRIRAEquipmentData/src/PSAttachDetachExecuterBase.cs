/*
 * Shared logic for the packet-switched attach and detach services. A session queries the modem's
 * attach state and sends the attach or detach command only if the state differs, then polls the
 * state until it matches or the session is cancelled or fails. Each command runs inside the port
 * supervisor's command handler, and its response callback calls sessionContext.Done to release the
 * sessionContext.Wait that blocks the calling thread. The target state is kept in an instance
 * field that AttachDetach sets and both the command and OnReportError read, the latter to pick the
 * attach or detach error frame.
 */
namespace NORRIRA.Equipment.Data {
    using System;
    using System.Threading;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// Common base class for <see cref="PSAttachDetachExecuterBase{TSettings}"/>.
    /// </summary>
    [Serializable]
    public abstract class PSAttachDetachExecuterBase<TSettings> : DataServiceExecuterBase<TSettings, SessionResult>
                                                                     where TSettings : IServiceSettingsSet
    {
        /// <summary>
        /// Gets the maximum number of allowed concurrent sessions.
        /// </summary>
        public override int MaxConcurrentSessions
        {
            // One session at a time matches the single attaching field, which each session
            // overwrites.
            get { return 1; }
        }

        /// <summary>
        /// Determines whether this instance can start the specified settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>The validation results</returns>
        public override ValidationResults CanStart(TSettings settings)
        {
            ValidationResults validationResults = new ValidationResults();

            // Starting is refused while the mediator reports a connection; an empty result lets
            // the start go ahead.
            if (Mediator.Connected)
            {
                validationResults.AddResult(new ValidationResult(Properties.Resources.PSAttachDetachCannotStart, this,
                                                                 Properties.Resources.NetworkConnectValidationKey, null, null));
            }

            return validationResults;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PSAttachDetachExecuterBase{TSettings}"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="portSupervisor">The port supervisor.</param>
        /// <param name="serviceIdentity">The service identity</param>
        protected PSAttachDetachExecuterBase(Identity instanceIdentity, DataServiceMediator mediator,
                                             IAtPortSupervisor portSupervisor, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, mediator, serviceIdentity)
        {
            // The supervisor is required because every state query and command goes through it.
            if (portSupervisor == null)
            {
                throw new ArgumentNullException("portSupervisor");
            }

            m_portSupervisor = portSupervisor;
        }
        /// <summary>
        /// PS attaches or detaches.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="attach">If set to <c>true</c> then service will attach else detach.</param>
        /// <returns>The service session result.</returns>
        protected SessionResult AttachDetach(SessionContext<TSettings> sessionContext, bool attach)
        {
            // Save attaching state
            attaching = attach;

            // Checked before each exchange with the modem so that a cancelled session does not use
            // the port.
            sessionContext.ThrowIfCancelledOrFailed();

            // If the modem is already in the target state, success is returned without sending the
            // attach or detach command.
            if (GetAttachedStateOrReportError(sessionContext) == attaching)
            {
                return new SessionResult();
            }

            sessionContext.ThrowIfCancelledOrFailed();

            SetAttachedStateOrReportError(sessionContext);

            // Wait until attached successfully
            while (!sessionContext.IsCancelledOrFailed)
            {
                if (GetAttachedStateOrReportError(sessionContext) == attaching)
                {
                    break;
                }
                Thread.Sleep(100);
            }

            // Stop execution now
            sessionContext.ThrowIfCancelledOrFailed();

            return new SessionResult();
        }
        /// <summary>
        /// Sets PS state and report error if any.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        protected void SetAttachedStateOrReportError(SessionContext<TSettings> sessionContext)
        {
            // Both flags are written by the response callback before Done releases the Wait below,
            // then read after UseCommandHandler returns.
            bool result = false;
            bool hasTimedout = false;

            // A false return from UseCommandHandler, given 5 seconds, is reported with the
            // OpenSerialPortFailed message.
            if (m_portSupervisor.UseCommandHandler(TimeSpan.FromSeconds(5), commandHandler =>
            {
                Ue3GppHandler ue3gppCommandHandler = (Ue3GppHandler)commandHandler;

                // The attach or detach command gets 60 seconds, longer than the 20 seconds given
                // to the state query.
                ue3gppCommandHandler.Timeout = TimeSpan.FromSeconds(60);                

                ue3gppCommandHandler.PSAttachDetach(attaching, atResponse =>
                {
                    result = atResponse.Executed;

                    // A response with no lines counts as a timeout, and the command fails even if
                    // Executed was set.
                    if (atResponse.Responses.Count == 0)
                    {
                        hasTimedout = true;
                    }

                    // Done must run on every response path, or the Wait below would keep the
                    // thread blocked.
                    sessionContext.Done();
                });

                Tracer.Write(TraceCategory.ATCommand, TraceEventType.Verbose, "sessionContext.Wait()");

                sessionContext.Wait();

                Tracer.Write(TraceCategory.ATCommand, TraceEventType.Verbose, "sessionContext.Wait() Done");
            }) == false)
            {
                ErrorCause error = new ErrorCause((ErrorCauseIdentity)4096,
                                                  NORRIRA.Equipment.Data.Properties.Resources.OpenSerialPortFailed);
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.ATCommand,
                                             Core.Trace.TraceEventType.Verbose,
                                             error.Details);
                this.ReportErrorAndThrow(sessionContext, error);
            }
            else if (result == false || hasTimedout == true)
            {
                // An unexecuted command and an empty response both end in the same
                // AT-command-failed error.
                ErrorCause error = new ErrorCause((ErrorCauseIdentity)4096,
                                             NORRIRA.Equipment.Data.Properties.Resources.PSAttachAtCommandFailed);
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.ATCommand,
                                             Core.Trace.TraceEventType.Verbose,
                                             error.Details);

                this.ReportErrorAndThrow(sessionContext, error);
            }
        }
        /// <summary>
        /// Gets the attached state and report error if any.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>True if attached else false</returns>
        protected bool GetAttachedStateOrReportError(SessionContext<TSettings> sessionContext)
        {
            // Stays false unless a response parameter parses as a bool, so any parse failure reads
            // as detached.
            bool tempWasAttached = false;

            bool result = false;

            bool hasTimedout = false;
            bool canceled = false;

            if (m_portSupervisor.UseCommandHandler(TimeSpan.FromSeconds(5), commandHandler =>
            {
                Ue3GppHandler ue3gppCommandHandler = (Ue3GppHandler)commandHandler;
                ue3gppCommandHandler.Timeout = TimeSpan.FromSeconds(20);

                ue3gppCommandHandler.PSAttached(atResponse =>
                {
                    result = atResponse.Executed;

                    if (atResponse.Responses.Count == 0)
                    {
                        hasTimedout = true;
                    }

                    try
                    {
                        // Reads parameter index 1 of the first response line as the attach flag;
                        // with no responses the index throws and the empty catch leaves false, so
                        // a timed-out query yields false together with hasTimedout set.
                        tempWasAttached = atResponse.Responses[0].GetParameterAt(1, false).AsValue<bool>();
                    }
                    catch (Exception)
                    {
                    }
                    
                    // Called after the parse attempt so that Wait is released even when parsing
                    // fails.
                    sessionContext.Done();
                });

                try
                {
                    Tracer.Write(TraceCategory.ATCommand, TraceEventType.Verbose, "sessionContext.Wait()");

                    sessionContext.Wait();

                    Tracer.Write(TraceCategory.ATCommand, TraceEventType.Verbose, "sessionContext.Wait() Done");
                }
                catch (OperationCanceledException)
                {
                    this.Trace("Canceled");

                    // Cancellation during the wait is recorded instead of escaping the lambda, and
                    // is raised through the session after UseCommandHandler returns.
                    canceled = true;
                }
            }) == false)
            {
                ErrorCause error = new ErrorCause((ErrorCauseIdentity)4096,
                                                  NORRIRA.Equipment.Data.Properties.Resources.OpenSerialPortFailed);
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.ATCommand,
                                             Core.Trace.TraceEventType.Verbose,
                                             error.Details);
                // The port name is traced as well to show which port could not be used.
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.ATCommand,
                                             Core.Trace.TraceEventType.Verbose,
                                             "Port Name : {0}",
                                             m_portSupervisor.AtPortName.Content);
                this.ReportErrorAndThrow(sessionContext, error);
            }
            else if (canceled)
            {
                // Cancellation is checked before the result, so a cancelled query is not reported
                // as an AT command failure.
                sessionContext.ThrowIfCancelledOrFailed();
            }
            else if (result == false || hasTimedout == true)
            {
                ErrorCause error = new ErrorCause((ErrorCauseIdentity)4096,
                                             NORRIRA.Equipment.Data.Properties.Resources.PSAttachAtCommandFailed);
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.ATCommand,
                                             Core.Trace.TraceEventType.Verbose,
                                             error.Details);

                this.ReportErrorAndThrow(sessionContext, error);
            }

            return tempWasAttached;
        }
        /// <summary>
        /// Called when reporting an error.
        /// </summary>
        /// <typeparam name="TSetting">The type of the setting.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="error">The error cause.</param>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            // Uses the value stored by the last AttachDetach call; before any call it is false, so
            // errors go out as detach frames.
            if (attaching)
            {
                this.ReportError<TSetting, PSAttachErrorFrame>(sessionContext, error);
            }
            else
            {
                this.ReportError<TSetting, PSDetachErrorFrame>(sessionContext, error);
            }
        }

        /// <summary>
        /// Set only in the constructor, which rejects null.
        /// </summary>
        private IAtPortSupervisor m_portSupervisor;

        /// <summary>
        /// Target state of the current session: true to attach, false to detach.
        /// </summary>
        private bool attaching;
    }
}
