/*
 * Runs one AT command per session through a supplied port supervisor and reports how it ended.
 * Start sets ATProgress to Running and registers an abort handler that cancels the pending
 * command. It then strips any leading "AT" from the configured command and sends it through the
 * supervisor's command handler. The response callback ends the session wait, and Start then
 * reports the final ATProgress and throws if the session was cancelled or failed. ATProgress is
 * shared state that is written by Start, the abort handler and the response callback.
 */
using System;

using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.AT
{
    public class ATExecuter : IATExecuter
    {
        private Identity instanceIdentity;
        private IAtPortSupervisor atSupervisor;
        private ServiceProgress atProgress;


        #region IServiceExecuter<ATSettings,SessionResult> Members

        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(ATSettings settings)
        {
            return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
        }

        public Configuration.PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        public Identity InstanceIdentity
        {
            get 
            { 
                return instanceIdentity; 
            }
            private set { instanceIdentity = value; }
        }

        public int MaxConcurrentSessions
        {
            get { return 1; }
        }

        public virtual string ExecuterLabel
        {
            get { return "";}
        }

        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }

        public TraceCategory TraceCategory
        {
            get
            {
                return TraceCategory.Services;
            }
        }

        public SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            this.ATProgress = ServiceProgress.Running;
            // On abort, progress becomes Cancelling rather than Done, so the final report shows
            // the cancellation and ThrowIfCancelledOrFailed can end the session.
            sessionContext.RegisterAbortHandler(delegate
            {
                this.ATProgress = ServiceProgress.Cancelling;
                this.AtSupervisor.CancelAtCommand();
            });
            sessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.WaitingUserInteraction)));

            string command = sessionContext.Settings.ATCommand;
            // The comparison ignores case, so "ATI" and "ati" both become "I". Only one prefix is
            // removed, so "ATAT" becomes "AT".
            if (command.StartsWith("AT", StringComparison.CurrentCultureIgnoreCase))
            {
                // Remove leading "AT"
                command = command.Substring(2);
            }

            this.AtSupervisor.UseCommandHandler(TimeSpan.FromSeconds(3), delegate(ICommandHandler atHandler)
            {
                atHandler.Timeout = sessionContext.Settings.ATTimeout;
                atHandler.SendCommand(command, delegate(ATResponse result)
                {
                    // Only an executed response sets Done; otherwise progress stays Running.
                    // Done() is called either way so the wait below ends.
                    if (result.Executed)
                    {
                        this.ATProgress = ServiceProgress.Done;
                    }

                    sessionContext.Done();
                });
                // Blocks inside the handler delegate until the callback calls Done or ten seconds
                // pass, whichever comes first.
                sessionContext.Wait(TimeSpan.FromSeconds(10));
            });

            sessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(this.ATProgress)));
            sessionContext.ThrowIfCancelledOrFailed();

            return new SessionResult();
        }

        #endregion

        public ATExecuter(Identity instanceIdentity, IAtPortSupervisor atSupervisor)
        {
            this.InstanceIdentity = instanceIdentity;
            this.AtSupervisor = atSupervisor;
        }
        protected IAtPortSupervisor AtSupervisor
        {
            get { return atSupervisor; }
            set { atSupervisor = value; }
        }

        public ServiceProgress ATProgress
        {
            get
            {
                return atProgress;
            }
            set
            {
                atProgress = value;
            }
        }

    }
}
