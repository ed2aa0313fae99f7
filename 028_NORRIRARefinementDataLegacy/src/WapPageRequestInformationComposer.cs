namespace NORRIRA.Refinement.Data.Legacy
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// This class contains the implementation of WapPageRequestInformationComposer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.ServiceStatusReport)]
    [ComposerDependency(true)]
    public class WapPageRequestInformationComposer : NORRIRA.InformationElement.WapPageRequestInformationComposer
    {
        /// <summary>
        /// Contains the UtcTime of when the WAP get request was initiated or another value of UtcTime from Http message
        /// That tells us the start of Navigation Process.
        /// </summary>
        private NORRIRA.DataModel.UtcTime startTime;

        /// <summary>
        /// To keep track of if a WAP service is active or not.
        /// </summary>
        private bool serviceActive;

        /// <summary>
        /// To keep track of if a page has been downloaded or not.
        /// </summary>
        private bool siteReached;

        /// <summary>
        /// To indicate timeout.
        /// </summary>
        private bool timedOut;

        /// <summary>
        /// Handler method for Activation method.
        /// </summary>
        /// <returns>An IComposerTask instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(this.Handler);
        }

        /// <summary>
        /// Creates a default instance of the calling class.
        /// </summary>
        /// <returns>A default instance of the calling class.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WapPageRequestInformationComposer();
        }

        /// <summary>
        /// Handlers for choice(), timeout() and receives().
        /// </summary>
        /// <returns> An Enumerator containing Composer Task.</returns>
        private IEnumerator<IComposerTask> Handler()
        {
            // Each pass of the loop is one request cycle: wait for a start time, then watch for
            // the outcome until the service ends.
            while (true)
            {
                // Clearing startTime here makes phase one wait for a fresh status 3 even if the
                // previous cycle left one behind.
                this.startTime = null;

                // Phase one listens only for KPI starts and status reports. It loops until a
                // status 3 during an active service sets startTime, so timeouts and session errors
                // are not received yet.
                do
                {
                    yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<KpiStartReport>(
                    msg => msg.IsMessage(MessageIdentity.KpiStartReport), this.OnKpiStartReport),
                    ComposerTaskBuilder.Receive<ServiceStatusReport>(
                    msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), this.OnServiceStatusReport));
                }
                while (this.startTime == null);

                // In phase two the timeout is built from the current startTime on every pass, so a
                // newer status 3 moves it. The phase ends when a KPI end clears serviceActive.
                do
                {
                    yield return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Timeout(this.startTime, WapPageRequestFailure.Timeout, this.OnTimeout),
                    ComposerTaskBuilder.Receive<KpiEndReport>(
                    msg => msg.IsMessage(MessageIdentity.KpiEndReport), this.OnKpiEndReport),
                    ComposerTaskBuilder.Receive<ServiceStatusReport>(
                    msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), this.OnServiceStatusReport),
                    ComposerTaskBuilder.Receive<SessionErrorReport>(
                    msg => msg.IsMessage(MessageIdentity.SessionErrorReport), this.OnSessionErrorReport));
                }
                while (this.serviceActive);
            }
        }

        /// <summary>
        /// Validates the incoming KpiStartReport message and indicates the start of a WAP service.
        /// </summary>
        /// <param name="msg">An instance of KpiStartReport message</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null
                && msg.OptionalkpiType.KpiType == 3)
            {
                this.ResetState();
                this.serviceActive = true;
            }
        }

        /// <summary>
        /// Validates the incoming ServiceStatusReport message and indicates a Get request as well as the completion of a Get request.
        /// There can only exist one get request at a time, therefore there is no need to create a structure for storing more
        /// than one start time.
        /// </summary>
        /// <param name="msg">An instance of ServiceStatusReport message</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnServiceStatusReport(ServiceStatusReport msg)
        {
            if (this.serviceActive && msg.TryDecodeMessage() && msg.OptionalserviceStatusWap != null)
            {
                // The latest status 3 replaces the start time, since only one request is tracked
                // at a time.
                if (msg.OptionalserviceStatusWap.ServiceStatusWap == 3)
                {
                    this.startTime = msg.UtcTime;
                }

                // This is skipped after a timeout, so a late page does not get both a failure and
                // a request time. For example, 3 at 5.0 s and 4 at 6.2 s give 1.2 s.
                if (msg.OptionalserviceStatusWap.ServiceStatusWap == 4 && !this.timedOut && this.startTime != null)
                {
                    // Once siteReached is set, a later timeout produces nothing.
                    this.siteReached = true;
                    this.CreateWapPageRequestTime(msg.UtcTime, new Duration(msg.UtcTime.Time - this.startTime.Time));
                }
            }
        }

        /// <summary>
        /// Validates the incoming KpiEndReport message and indicates the end of a WAP service.
        /// </summary>
        /// <param name="msg">An instance of KpiEndReport message</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnKpiEndReport(KpiEndReport msg)
        {
            // Clearing serviceActive ends phase two of Handler, and the next cycle then clears
            // startTime.
            if (msg.TryDecodeMessage())
            {
                this.ResetState();
            }
        }

        /// <summary>
        /// Validates the incoming SessionErrorReport message and indicates when a Get request failed.
        /// </summary>
        /// <param name="msg">An instance of SessionErrorReport message</param>
        [SuppressMessage(
             "Microsoft.Design",
             "CA1031:DoNotCatchGeneralExceptionTypes",
             Justification = "Exception is handled by Decoder.")]
        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            // Without a startTime, a session error comes before any request was sent and produces
            // no failure.
            if (msg.TryDecodeMessage() && this.serviceActive && this.startTime != null)
            {
                this.CreateWapPageRequestFailure(msg.UtcTime);
            }
        }

        /// <summary>
        /// This method is a Handler method for timeout() task.
        /// </summary>
        /// <param name="item">An instance of Timeout class.</param>
        private void OnTimeout(Timeout item)
        {
            if (this.siteReached || this.timedOut)
            {
                return;
            }

            this.CreateWapPageRequestFailure(item.UtcTime);
            // timedOut blocks any later request time until a KPI start or end resets it.
            this.timedOut = true;
        }

        /// <summary>
        /// Resets every state to it's default value.
        /// </summary>
        private void ResetState()
        {
            this.startTime = null;
            // Handler depends on serviceActive becoming false to leave phase two.
            this.serviceActive = false;
            this.siteReached = false;
            this.timedOut = false;
        }
    }
}
