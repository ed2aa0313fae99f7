/*
 * Turns a stream of measurement messages into FTP download setup-time and access-failure results
 * by tracking three flags through a fixed sequence. A KPI start report of type 1 opens a
 * measurement, and a session start report of type 0 or 22 then marks the session. A service access
 * report carrying an access time emits setup-time results and marks access as done. A session
 * error after session start but before access emits access-failure results instead. KPI end
 * reports, session end reports, and PDP context activation times arriving outside a measurement
 * clear the flags, so each sequence is judged on its own.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The eight dependencies match, one for one, the message and information element identities
    /// that OnActivate receives.
    /// </summary>
    [
        ComposerDependency(MessageIdentity.ServiceAccessReport),
        ComposerProducerIdentity(ProducerIdentity.DataReport),
        ComposerDependency(MessageIdentity.SessionEndReport),
        ComposerDependency(MessageIdentity.SessionEndReport2),
        ComposerDependency(MessageIdentity.SessionStartReport),
        ComposerDependency(MessageIdentity.SessionErrorReport),
        ComposerDependency(InformationElementIdentity.PdpContextActivationTime),
        ComposerDependency(MessageIdentity.KpiStartReport),
        ComposerDependency(MessageIdentity.KpiEndReport),
    ]
    public class FtpDownloadIpServiceInformationComposer : NORRIRA.InformationElement.FtpDownloadIpServiceInformationComposer
    {
        /// <summary>
        /// Set only by a KPI start of type 1, and required before a session start can count; only
        /// ResetState clears it.
        /// </summary>
        private bool serviceStartHasOccured;
        private bool sessionStartHasOccured;
        /// <summary>
        /// Set once setup-time results are emitted; while it is true, a session error produces no
        /// access failure.
        /// </summary>
        private bool serviceAccessHasOccured;

        protected override IComposerTask OnActivate()
        {
            // Each branch matches one identity and hands the item to its handler, so every input
            // type has exactly one route into the state machine.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PdpContextActivationTime>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime),
                    this.OnPdpContextActivationTime),
                ComposerTaskBuilder.Receive<KpiStartReport>(
                    (msg) => msg.IsMessage(MessageIdentity.KpiStartReport),
                    this.OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(
                    (msg) => msg.IsMessage(MessageIdentity.KpiEndReport),
                    this.OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceAccessReport>(
                    (msg) => msg.IsMessage(MessageIdentity.ServiceAccessReport),
                    this.OnServiceAccessReport),
                ComposerTaskBuilder.Receive<SessionStartReport>(
                    (msg) => msg.IsMessage(MessageIdentity.SessionStartReport),
                    this.OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(
                    (msg) => msg.IsMessage(MessageIdentity.SessionErrorReport),
                    this.OnSessionErrorReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(
                    (msg) => msg.IsMessage(MessageIdentity.SessionEndReport),
                    this.OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionEndReport2>(
                    (msg) => msg.IsMessage(MessageIdentity.SessionEndReport2),
                    this.OnSessionEndReport2));
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with every flag false, which is the default for bool fields.
            return new FtpDownloadIpServiceInformationComposer();
        }

        private void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            // 23.682 The Packet Data Protocol (PDP) context activation time (previously referred to as "PS Attach + PDP Context Activation Time") 
            // is the time interval between the start of the PDP Context Activate Request and the end of the PDP Activate Context Accept or Reject
            if (this.serviceStartHasOccured)
            {
                // Inside a running measurement the activation time is ignored, so the sequence in
                // progress is kept.
                return;
            }
            this.ResetState();
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            // An undecodable report, or one without a KPI type, leaves the state unchanged; only
            // type 1 restarts the sequence.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }
            else if(msg.OptionalkpiType == null)
            {
                return;
            }
            else if (msg.OptionalkpiType.KpiType == 1)
            {
                this.ResetState();
                this.serviceStartHasOccured = true;
            }

        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }
            // Only a decodable report ends the measurement; if decoding fails, the flags stay set.
            this.ResetState();
        }

        private void OnServiceAccessReport(ServiceAccessReport msg)
        {
            // Decoding is tried only after both flags are set, and the access time must be present
            // for any result to be emitted.
            if (this.serviceStartHasOccured && this.sessionStartHasOccured && msg.TryDecodeMessage() && msg.OptionalaccessTime != null)
            {
                // The access time is read as milliseconds, so a value of 1500 becomes a duration
                // of 1.5 seconds.
                Duration duration = new Duration(TimeSpan.FromMilliseconds(msg.OptionalaccessTime.accessTime));
                this.CreateFtpDownloadIpServiceSetupTimeMethodA(msg.UtcTime, duration, KpiMethodValue.InterruptionTime);
                // The same duration is reported twice, once with each method value.
                this.CreateFtpDownloadIpServiceSetupTime(msg.UtcTime, duration, KpiMethodValue.InterruptionTime);
                this.CreateFtpDownloadIpServiceSetupTime(msg.UtcTime, duration, KpiMethodValue.PostInterruptionTime);
                this.serviceAccessHasOccured = true;
            }
            else
            {
                return;
            }
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            // Without a running measurement, the report is not decoded and only the session flags
            // are cleared.
            if (this.serviceStartHasOccured == false)
            {
                this.ResetSessionState();
            }
            else if (msg.TryDecodeMessage() == false)
            {
                return;
            }
            else if(msg.OptionalsessionType == null)
            {
                return;
            }
            else if (msg.OptionalsessionType.SessionType == 0 || msg.OptionalsessionType.SessionType == 22)
            {
                this.sessionStartHasOccured = true;
            }
        }

        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (this.sessionStartHasOccured)
            {
                if (this.serviceAccessHasOccured == false)
                {
                    // Clearing the flags first means a second error in the same session emits no
                    // further failures.
                    this.ResetSessionState();
                    this.CreateFtpDownloadIpServiceAccessFailureMethodA(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.NonSpecificFailure));
                    this.CreateFtpDownloadIpServiceAccessFailure(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.NonSpecificFailure));
                } 
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // Ending a session keeps serviceStartHasOccured set, so another session within the
            // same measurement can still yield results.
            this.ResetSessionState();
        }

        private void OnSessionEndReport2(SessionEndReport2 msg)
        {
            this.ResetSessionState();
        }

        private void ResetSessionState()
        {
            this.sessionStartHasOccured = false;
            this.serviceAccessHasOccured = false; 
            return;
        }

        private void ResetState()
        {
            this.ResetSessionState();
            this.serviceStartHasOccured = false;
        }
    }
}
