/*
 * Tracks the progress of one service session, identified by a service identity and a session
 * number, and publishes it through ExecutionProgress. OnServiceProgress tags the incoming progress
 * text with the session and then hands the assignment to a context-switch queue, so
 * ExecutionProgress changes only when that queue runs the work. ShouldBeAppended decides, per
 * service identity, whether a report is appended. Release ends the notification subscription held
 * by the token.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    using System;
    using System.Globalization;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Notification.ServiceModel;
    using NORRIRA.Windows.EquipmentNavigatorModule.Properties;
    using NORRIRA.Windows.NavigatorCommon.Services;

    internal sealed partial class NavigatorServiceProgressModel : NavigatorProgressModel
    {
        /// <summary>
        /// Subscription handle for progress notifications; Release unsubscribes through it.
        /// </summary>
        private readonly INotificationToken token;

        /// <summary>
        /// Queue that runs the ExecutionProgress assignment queued by OnServiceProgress.
        /// </summary>
        private readonly IContextSwitchQueue queue;

        private readonly Predicate<ServiceProgressNotification> progressFilter;

        private ServiceIdentity serviceIdentity;

        private int sessionIdentity;

        public void Release()
        {
            this.token.Unsubscribe();
        }

        public ServiceIdentity ServiceIdentity
        {
            get
            {
                return this.serviceIdentity;
            }

            private set
            {
                this.serviceIdentity = value;
            }
        }

        public int SessionIdentity
        {
            get
            {
                return this.sessionIdentity;
            }

            private set
            {
                this.sessionIdentity = value;
            }
        }

        /// <summary>
        /// Both values must match, so two sessions of the same service are told apart by their
        /// session number.
        /// </summary>
        internal bool IsModelFor(ServiceEventArgs args)
        {
            return this.ServiceIdentity == args.ServiceIdentity && this.SessionIdentity == args.SessionIdentity;
        }

        protected override bool ShouldBeAppended(ProgressReport progressReport)
        {
            bool result = false;
            // Log, Spectrum, Interrupt and Sweep append only while TooltipAction is set,
            // OscilloScope only while it is clear, WaveForm never, and any other identity always.
            switch (this.ServiceIdentity)
            {
                case ServiceIdentity.Log:
                case ServiceIdentity.Spectrum:
                    if (ExecutionProgress.TooltipAction)
                    {
                        result = true;
                    }

                    break;
                case ServiceIdentity.Interrupt:
                case ServiceIdentity.Sweep:
                    if (ExecutionProgress.TooltipAction)
                    {
                        result = true;
                    }
                    break;
                case ServiceIdentity.WaveForm:
                    result = false;
                    break;
                case ServiceIdentity.OscilloScope:
                    if (!ExecutionProgress.TooltipAction)
                    {
                        result = true;
                    }
                    break;
                default:
                    result = true;
                    break;
            }

            return result;
        }

        private void OnServiceProgress(ServiceProgressNotification n)
        {
            // Tag made from the model name and the session number, used when the incoming report
            // has no text.
            string str = string.Format(CultureInfo.CurrentCulture, Resources.NavigatorServiceProgressModelNavigatorServiceProgressModel_0__SID___1_, new object[]
            {
                this.Name,
                SessionIdentity
            });

            // Non-empty text gets the session suffix on every notification; empty text gets the
            // name tag only if the current ExecutionProgress text does not already contain it.
            if (!String.IsNullOrEmpty(n.Args.Progress.Text))
            {
                string format = string.Format(CultureInfo.CurrentCulture, Resources.NavigatorServiceProgressModelOnServiceProgress_SID___0_, new object[] { SessionIdentity });

                n.Args.Progress.Text += format;
            }
            else if (!ExecutionProgress.Text.Contains(str))
            {
                n.Args.Progress.Text += str;
            }
            // The delegate captures n, so the progress object whose text was just changed is the
            // one assigned.
            this.queue.Put(delegate
            {
                this.ExecutionProgress = n.Args.Progress;
            });
        }
    }
}
