/*
 * Turns decoded KPI, session and PDP context reports into FTP download setup-time and
 * service-not-accessible events by tracking, with private flags, how far the current KPI window
 * has progressed. A decoded KpiStartReport of KPI type 1 resets everything and opens the window.
 * Within it, a valid PDP context activation time is stored, then a session start of type 0 or 22
 * marks the session. Finally a valid setup-time element adds the stored activation time to the
 * service setup time and emits both setup events. Access failures and PDP failures followed by a
 * qualifying session start emit not-accessible events, and a KpiEndReport resets all flags.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy.Event
{
    // Event Composer
    [ComposerProducerIdentity(ProducerIdentity.DataReport)] 
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadIPServiceSetupTime)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadIPServiceAccessFailure)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(InformationElementIdentity.PdpContextActivationTime)]
    [ComposerDependency(InformationElementIdentity.PdpContextActivationFailure)]
    public class FtpDownloadSetupInformationComposer : NORRIRA.InformationElement.FtpDownloadSetupInformationComposer
    {
        /// <summary>
        /// Last activation-plus-setup sum for method A; ResetState leaves it untouched, so it keeps
        /// its value until another method A element overwrites it.
        /// </summary>
        private Duration setupTimesMethodA;
        /// <summary>
        /// Last method B sum, paired with the stored method A sum in each combined setup-time
        /// event.
        /// </summary>
        private Duration setupTimesMethodB;
        /// <summary>
        /// Null means no activation time has been recorded since the last reset; the setup-time
        /// handler requires it to be non-null.
        /// </summary>
        private Duration pdpContextActivationTime;

        private bool pdpContextRequestHasOccured;
        private bool serviceStartHasOccured;
        private bool sessionStartHasOccured;
        private bool pdpContextFailureHasOccured;
        private bool ftpDownloadIpServiceAccessFailureHasOccured;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime),
                    (PdpContextActivationTime ie) => OnPdpContextActivationTime(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadIPServiceSetupTime),
                    (FtpDownloadIPServiceSetupTime ie) => OnFtpDownloadIPServiceSetupTime(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationFailure),
                    (PdpContextActivationFailure ie) => OnPdpContextActivationFailure(ie)),
                ComposerTaskBuilder.Receive(
                    ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadIPServiceAccessFailure),
                    (FtpDownloadIPServiceAccessFailure ie) => OnFtpDownloadIPServiceAccessFailure(ie)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.KpiStartReport),
                    (KpiStartReport msg) => OnKpiStartReport(msg)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.KpiEndReport),
                    (KpiEndReport msg) => OnKpiEndReport(msg)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.SessionStartReport),
                    (SessionStartReport msg) => OnSessionStartReport(msg))
            );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new FtpDownloadSetupInformationComposer();
        }

        #region Private Methods
        /// <summary>
        /// A valid activation time arriving outside a KPI window resets all state, including any
        /// pending failure flags; invalid elements are ignored without a reset.
        /// </summary>
        private void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            if (ie.IsValid())
            {
                if (serviceStartHasOccured)
                {
                    pdpContextRequestHasOccured = true;

                    pdpContextActivationTime = ie.Value;
                }
                else
                {
                    ResetState();
                }
            }
        }

        private void OnFtpDownloadIPServiceSetupTime(FtpDownloadIPServiceSetupTime ie)
        {
            // If any prerequisite is missing, state is reset even when the element itself is
            // invalid; if all are met but the element is invalid, nothing changes.
            if (serviceStartHasOccured && pdpContextRequestHasOccured && sessionStartHasOccured && pdpContextActivationTime != null)
            {
                if (ie.IsValid())
                {
                    // Setup times
                    if (ie.Value.Method == KpiMethodValue.MethodB)
                    {
                        // For example, an activation time of 1.2 s and a service setup time of 0.8
                        // s give 2.0 s.
                        setupTimesMethodB = pdpContextActivationTime + ie.Value.ServiceSetupTime;
                    }
                    else if (ie.Value.Method == KpiMethodValue.MethodA)
                    {
                        setupTimesMethodA = pdpContextActivationTime + ie.Value.ServiceSetupTime;
                    }

                    // Uses the stored method A sum even when the current element was method B, so
                    // a method B element re-emits the earlier A value.
                    CreateFtpDownloadSetupTimeMethodA(ie.UtcTime,
                        new MultiMethodDurationValue(setupTimesMethodA, Duration.InvalidValue));

                    CreateFtpDownloadSetupTime(ie.UtcTime,
                        new MultiMethodDurationValue(setupTimesMethodA, setupTimesMethodB));
                }
            }
            else
            {
                ResetState();
            }
        }

        /// <summary>
        /// Set without requiring a KPI window; it suppresses the access-failure event and enables
        /// the session-start failure path.
        /// </summary>
        private void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
        {
            if (ie.IsValid())
            {
                pdpContextFailureHasOccured = true;
            }
        }

        private void OnFtpDownloadIPServiceAccessFailure(FtpDownloadIPServiceAccessFailure ie)
        {
            if (ie.IsValid())
            {
                // After a PDP failure, this handler emits nothing and leaves the not-accessible
                // event to the session start handler.
                if (!pdpContextFailureHasOccured)
                {
                    ResetState();

                    CreateFtpDownloadServiceNotAccessibleMethodA(ie.UtcTime,
                        new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServiceAccessFailure));

                    CreateFtpDownloadServiceNotAccessible(ie.UtcTime,
                        new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServiceAccessFailure));

                    // Set after the reset so that a later PDP failure followed by a session start
                    // in the same window cannot emit a second not-accessible event.
                    ftpDownloadIpServiceAccessFailureHasOccured = true;
                }
            }
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            // Reports of other KPI types, or with no KPI type, are ignored entirely and do not
            // reset state.
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 1)
            {
                ResetState();

                serviceStartHasOccured = true;
            }
        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
            }
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
            {
                // Session types other than 0 and 22 neither advance nor reset the state.
                if (msg.OptionalsessionType.SessionType == 0 || msg.OptionalsessionType.SessionType == 22)
                {
                    // Without a prior KPI start and activation time, the session start can only
                    // trigger the failure path below.
                    if (serviceStartHasOccured && pdpContextRequestHasOccured)
                    {
                        sessionStartHasOccured = true;
                    }
                    else
                    {
                        if (pdpContextFailureHasOccured && !ftpDownloadIpServiceAccessFailureHasOccured)
                        {
                            ResetState();

                            CreateFtpDownloadServiceNotAccessibleMethodA(msg.UtcTime,
                                new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServiceAccessFailure));

                            CreateFtpDownloadServiceNotAccessible(msg.UtcTime,
                                new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.ServiceAccessFailure));

                            // Set after ResetState so the flags survive the reset, the access
                            // failure handler skips its own event and this path does not repeat.
                            pdpContextFailureHasOccured = true;
                            ftpDownloadIpServiceAccessFailureHasOccured = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the window and failure flags and the activation time but not the two setup-time
        /// sums.
        /// </summary>
        private void ResetState()
        {
            pdpContextActivationTime = null;

            serviceStartHasOccured = false;
            pdpContextRequestHasOccured = false;
            sessionStartHasOccured = false;
            pdpContextFailureHasOccured = false;
            ftpDownloadIpServiceAccessFailureHasOccured = false;
        }
        #endregion
    }
}
