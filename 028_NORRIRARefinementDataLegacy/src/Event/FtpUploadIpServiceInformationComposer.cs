/*
 * Tracks an upload service through three flags and turns decoded reports into setup-time and
 * access-failure results. A KPI start with type 1 opens a service. A session start of type 1 or 23
 * inside it opens a session. A service access report carrying an access time then emits setup
 * times and marks access. A session error in an open session before access emits access failures
 * instead. Session end reports clear only the session flags, while a KPI end, or a PDP context
 * activation outside a service, clears all three.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy.Event
{
    [ComposerDependency((MessageIdentity)419)]
    [ComposerDependency((InformationElementIdentity)114767)]
    [ComposerDependency((MessageIdentity)421)]
    [ComposerDependency((MessageIdentity)426)]
    [ComposerDependency((MessageIdentity)429)]
    [ComposerDependency((MessageIdentity)430)]
    [ComposerDependency((MessageIdentity)431)]
    [ComposerDependency((MessageIdentity)432)]
    [ComposerProducerIdentity((ProducerIdentity)12288)]
    public class FtpUploadIpServiceInformationComposer : NORRIRA.InformationElement.FtpUploadIpServiceInformationComposer
    {
        /// <summary>
        /// Set only by a KPI start of type 1 and cleared by ResetState; session starts and access
        /// reports are ignored while it is false.
        /// </summary>
        bool serviceStartHasOccured;
        bool sessionStartHasOccured;
        /// <summary>
        /// Set once setup times are emitted, so a later session error in the same session is not
        /// also counted as an access failure.
        /// </summary>
        bool serviceAccessHasOccured;

        /// <summary>
        /// Each receiver filters by message or element identity and routes the match to one handler
        /// below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<PdpContextActivationTime>(ie => ie.IsInformationElement((InformationElementIdentity)114767), OnPdpContextActivationTime),
                ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage((MessageIdentity)429), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage((MessageIdentity)430), OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceAccessReport>(msg => msg.IsMessage((MessageIdentity)431), OnServiceAccessReport),
                ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage((MessageIdentity)419), OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(msg => msg.IsMessage((MessageIdentity)426), OnSessionErrorReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage((MessageIdentity)421), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionEndReport2>(msg => msg.IsMessage((MessageIdentity)432), OnSessionEndReport2));
        }

        /// <summary>
        /// The new instance starts with all three flags false.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadIpServiceInformationComposer();
        }

        void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            // A PDP context activation during a running service leaves the flags alone; otherwise
            // it clears any leftover session state.
            if (serviceStartHasOccured)
                return;

            ResetState();
        }

        void OnKpiStartReport(KpiStartReport msg)
        {
            // Reports that fail to decode are dropped without changing any flag.
            if (msg.TryDecodeMessage() == false)
                return;

            if (msg.OptionalkpiType == null || msg.OptionalkpiType.KpiType != 1)
                return;

            // Resetting first means a repeated start discards session and access flags left from
            // the previous service.
            ResetState();
            serviceStartHasOccured = true;
        }

        void OnKpiEndReport(KpiEndReport msg)
        {
            if (msg.TryDecodeMessage() == false)
                return;

            ResetState();
        }

        void OnServiceAccessReport(ServiceAccessReport msg)
        {
            // The flags are checked before decoding, so reports outside an open session are never
            // decoded.
            if (serviceStartHasOccured == false || sessionStartHasOccured == false)
                return;

            if (msg.TryDecodeMessage() == false)
                return;

            if (msg.OptionalaccessTime == null)
                return;

            // The access time is read as milliseconds, so 1500 becomes a 1.5 second duration.
            var accessTime = new Duration(TimeSpan.FromMilliseconds(msg.OptionalaccessTime.accessTime));

            // The same timestamp and duration feed all three results, which differ only in the
            // create method and KPI method value.
            CreateFtpUploadIpServiceSetupTimeMethodA(msg.UtcTime, accessTime, KpiMethodValue.MethodA, 0, false);
            CreateFtpUploadIpServiceSetupTime(msg.UtcTime, accessTime, KpiMethodValue.MethodA, 0, false);
            CreateFtpUploadIpServiceSetupTime(msg.UtcTime, accessTime, KpiMethodValue.MethodBRetry, 0, false);

            serviceAccessHasOccured = true;
        }

        void OnSessionStartReport(SessionStartReport msg)
        {
            // With no service running, the session flags are cleared and the report is not
            // decoded.
            if (serviceStartHasOccured == false)
            {
                ResetSessionState();
                return;
            }

            if (msg.TryDecodeMessage() == false)
                return;

            if (msg.OptionalsessionType == null)
                return;

            // Any other session type leaves all flags unchanged.
            if (msg.OptionalsessionType.SessionType != 1 && msg.OptionalsessionType.SessionType != 23)
                return;

            sessionStartHasOccured = true;
        }

        void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (sessionStartHasOccured == false)
                return;

            if (serviceAccessHasOccured)
                return;

            // Resetting before emitting means a second error in the same session finds no open
            // session and emits nothing.
            ResetSessionState();
            CreateFtpUploadIpServiceAccessFailureMethodA(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.Default, 0, false));
            CreateFtpUploadIpServiceAccessFailure(msg.UtcTime, new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.Default, 0, false));
        }

        void OnSessionEndReport(SessionEndReport msg)
        {
            // Only session flags are cleared, so a new session inside the same service can still
            // be measured.
            ResetSessionState();
        }

        void OnSessionEndReport2(SessionEndReport2 msg)
        {
            ResetSessionState();
        }

        void ResetSessionState()
        {
            sessionStartHasOccured = false;
            serviceAccessHasOccured = false;
        }

        void ResetState()
        {
            ResetSessionState();
            serviceStartHasOccured = false;
        }
    }
}
