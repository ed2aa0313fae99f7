/*
 * Tracks whether a kpi-type-0 start report has been seen and whether a service access has followed
 * it, then reports an HTTP/IP setup time or an access failure to the inherited Create methods.
 * Each report arrives through the Choice task built in OnActivate. Two flags hold the state: a
 * start sets the first flag, a decoded access report sets the second, and ResetState clears both.
 * An end report or a new start clears them, and a PDP activation time clears them only when no
 * start is pending.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy.Event
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.ServiceStartedReport)]
    [ComposerDependency(MessageIdentity.ServiceStartReport)]
    [ComposerDependency(MessageIdentity.ServiceAccessReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    [ComposerDependency(InformationElementIdentity.PdpContextActivationTime)]
    public class HttpIpServiceInformationComposer : global::NORRIRA.InformationElement.HttpIpServiceInformationComposer
    {
        /// <summary>
        /// True after a decoded start report with kpi type 0, until the next ResetState.
        /// </summary>
        bool serviceStartHasOccured;
        /// <summary>
        /// Set only while a start is pending, so it can be true only when serviceStartHasOccured is
        /// also true.
        /// </summary>
        bool serviceAccessHasOccured;

        protected override IComposerTask OnActivate()
        {
            // Choice matches each incoming item against these receivers by its message or
            // information element identity.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<PdpContextActivationTime>(ie => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime), OnPdpContextActivationTime),
                ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage(MessageIdentity.ServiceStartedReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage(MessageIdentity.ServiceStartReport), OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceAccessReport>(msg => msg.IsMessage(MessageIdentity.ServiceAccessReport), OnServiceAccessReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(msg => msg.IsMessage(MessageIdentity.SessionErrorReport), OnSessionErrorReport)
            );
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpIpServiceInformationComposer();
        }

        void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            // The guard keeps a PDP activation time from clearing a service start that is still
            // pending.
            if (!serviceStartHasOccured)
            {
                ResetState();
            }
        }

        void OnKpiStartReport(KpiStartReport msg)
        {
            // Every part of the condition must hold. A start that fails to decode, has no kpi
            // type, or has a non-zero kpi type leaves the state unchanged.
            if (msg.TryDecodeMessage() && msg.OptionalkpiType != null && msg.OptionalkpiType.KpiType == 0)
            {
                // Clearing first drops any access flag left by an earlier service before the new
                // start is recorded.
                ResetState();
                serviceStartHasOccured = true;
            }
        }

        void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
            }
        }

        void OnServiceAccessReport(ServiceAccessReport msg)
        {
            // Access reports are ignored until a start has been seen, and also when they fail to
            // decode or have no access time.
            if (serviceStartHasOccured && msg.TryDecodeMessage() && msg.OptionalaccessTime != null)
            {
                // The access time is read as milliseconds, so 1500 becomes a Duration of 1.5
                // seconds.
                var accessTime = new global::NORRIRA.Business.Duration(System.TimeSpan.FromMilliseconds(msg.OptionalaccessTime.accessTime));
                CreateHttpIpServiceSetupTimeMethodA(msg.UtcTime, accessTime, KpiMethodValue.OnlyMethodA);
                CreateHttpIpServiceSetupTime(msg.UtcTime, accessTime, KpiMethodValue.OnlyMethodA);
                CreateHttpIpServiceSetupTime(msg.UtcTime, accessTime, KpiMethodValue.OnlyMethodB);
                // Recording the access stops a later session error from being reported as an
                // access failure.
                serviceAccessHasOccured = true;
            }
        }

        void OnSessionErrorReport(SessionErrorReport msg)
        {
            // An access failure applies only to a started service that has not been accessed. This
            // message is not decoded here, and only its UtcTime is used.
            if (serviceStartHasOccured && !serviceAccessHasOccured)
            {
                // Clearing the state first means a second session error reports no second failure.
                ResetState();
                CreateHttpIpServiceAccessFailureMethodA(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.PsSwitchedDetach));
                CreateHttpIpServiceAccessFailure(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.PsSwitchedDetach));
            }
        }

        void ResetState()
        {
            serviceStartHasOccured = false;
            serviceAccessHasOccured = false;
        }
    }
}
