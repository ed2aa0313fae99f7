/*
 * Tracks an MMS send attempt as a short sequence of events and reports either its send time or its
 * failure. A decoded PDP context or default EPS bearer context request starts a new attempt and
 * stores its time. A successful NetworkConnect stop or a NetworkConnect start failure after that
 * stores a second time, and an MmsSend service start less than one second later sets a flag. A
 * decoded MMS send message with all three steps in place yields a send time measured from the
 * request. An MmsSend start failure inside the one-second window, or a decoded send error message,
 * yields a failure instead. Each report clears the state, and so do events that arrive without the
 * earlier steps.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;

using mms_event = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Composes information about send MMS content in E-UTRAN/WCDMA.
    /// </summary>
    [ComposerDependency(ServiceIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.L3_CC_ACTIVATE_PDP_CONTEXT_REQUEST)]
    [ComposerDependency(MessageIdentity.L3EPS_CC_ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_REQUEST)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.MMS_SEND_ERROR)]
    [ComposerDependency(MessageIdentity.MMS_SEND)]
    [ComposerDependency(ServiceIdentity.MmsSend)]
    public class MmsSendInformationComposer : mms_event.MmsSendInformationComposer
    {
        #region Predicates

        static readonly Predicate<IIdentifiable> isMmsSendErrorMessage =
            (msg) => msg.IsMessage(MessageIdentity.MMS_SEND_ERROR);

        static readonly Predicate<IIdentifiable> isActivatePdpContextRequest =
            (msg) => msg.IsMessage(MessageIdentity.L3_CC_ACTIVATE_PDP_CONTEXT_REQUEST);

        static readonly Predicate<IIdentifiable> isActivateDefaultEpsBearerContextRequest =
            (msg) => msg.IsMessage(MessageIdentity.L3EPS_CC_ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_REQUEST);

        static readonly Predicate<IIdentifiable> isServiceInformation =
            (iid) => iid.IsServiceInformation();

        static readonly Predicate<IIdentifiable> isMmsSendMessage =
            (msg) => msg.IsMessage(MessageIdentity.MMS_SEND);
        #endregion

        /// <summary>
        /// Each incoming item is routed by its predicate to the matching handler, and all five
        /// handlers share the state fields below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                       (
                       ComposerTaskBuilder.Receive<MmsSendMessage>(
                           isMmsSendMessage,
                           OnMmsSendMessage),
                       ComposerTaskBuilder.Receive<MmsSendErrorMessage>(
                           isMmsSendErrorMessage,
                           OnMmsSendErrorMessage),
                       ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
                           isActivatePdpContextRequest,
                           OnActivatePdpContextRequest),
                       ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
                           isActivateDefaultEpsBearerContextRequest,
                           OnActivateDefaultEpsBearerContextRequest),
                       ComposerTaskBuilder.Receive<ServiceInformation>(
                           isServiceInformation,
                           OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsSendInformationComposer();
        }

        /// <summary>
        /// Time of the last decoded PDP context or default EPS bearer request; a non-null value
        /// marks an open attempt and is the base of the reported send duration.
        /// </summary>
        UtcTime m_PdpContextRequestTime;
        private bool PdpContextRequestHasOccured
        {
            get { return m_PdpContextRequestTime != null; }
        }

        /// <summary>
        /// Time of a successful NetworkConnect stop or a NetworkConnect start failure seen after
        /// the request; the one-second window for MmsSend events is measured from it.
        /// </summary>
        UtcTime m_TimeOfNetworkConnectServiceEndOrStartFailed;
        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get { return m_TimeOfNetworkConnectServiceEndOrStartFailed != null; }
        }

        /// <summary>
        /// Set only when an MmsSend start falls inside that window, and required before a send
        /// message is reported.
        /// </summary>
        private bool MmsSendServiceStartHasOccured { get; set; }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
                case ServiceAction.Failed:
                    OnServiceStartFailed(si);
                    break;
            }
        }
        
        /// <summary>
        /// Clears all three steps, so the next attempt must begin again with a bearer request.
        /// </summary>
        private void ResetState()
        {
            m_PdpContextRequestTime = null;
            MmsSendServiceStartHasOccured = false;
            m_TimeOfNetworkConnectServiceEndOrStartFailed = null;
        }

        private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new request discards any half-finished attempt before its time is stored, so
                // the measurement always starts from the latest request.
                ResetState();
                m_PdpContextRequestTime = msg.UtcTime;
            }
        }

        private void OnActivateDefaultEpsBearerContextRequest(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                ResetState();
                m_PdpContextRequestTime = msg.UtcTime;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Only a NetworkConnect stop whose execution summary reports success counts; other
            // stops leave the state as it is.
            if (si.Identity == ServiceIdentity.NetworkConnect &&
                si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>().Status == ServiceStatus.Success)
            {
                // A connect without a prior request cannot belong to an attempt, so the state is
                // cleared.
                if (PdpContextRequestHasOccured)
                    m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                else
                    ResetState();
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity != ServiceIdentity.MmsSend) return;
            if (PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured)
            {
                // Example: a connect at 10.4 s and an MmsSend start at 11.2 s give 0.8 s, so the
                // flag is set. A start at 11.4 s gives exactly 1 s, fails the strict test and
                // leaves the state unchanged rather than clearing it.
                if ((si.UtcTime - m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1))
                    MmsSendServiceStartHasOccured = true;
            }
            else
                ResetState();
        }

        private void OnServiceStartFailed(ServiceInformation si)
        {
            // Unlike a stop, a NetworkConnect start failure is accepted without checking any
            // status.
            if (si.Identity == ServiceIdentity.NetworkConnect)
            {
                if (PdpContextRequestHasOccured)
                {
                    m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                }
                else
                    ResetState();
            }

            if (si.Identity == ServiceIdentity.MmsSend)
            {
                if (PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured)
                {
                    // Outside the one-second window the failure is ignored and the state is kept;
                    // inside it, a failure is reported at the time of the failed start.
                    if ((si.UtcTime - m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1))
                    {
                        CreateMmsSendFailure(si.UtcTime);
                        ResetState();
                    }
                }
                else
                    ResetState();
            }
        }

        private void OnMmsSendErrorMessage(MmsSendErrorMessage msg)
        {
            // A decoded send error is reported as a failure whatever steps came before, and the
            // attempt ends.
            if (msg.TryDecodeMessage())
            {
                CreateMmsSendFailure(msg.UtcTime);
                ResetState();
            }
        }

        /// <summary>
        /// For now we assume correct flow of events and:
        /// (1) Activate PDP context request (only with E-UTRAN) has just occured OR
        /// (2) Established NetworkConnect service (only with WCDMA) has just occured prior to this PdpContext activation request OR
        /// (3) Mms Send service start (successfully) has just occured prior to this event
        /// </summary>
        private void OnMmsSendMessage(MmsSendMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (PdpContextRequestHasOccured && NetworkConnectServiceEndOrStartFailedHasOccured && MmsSendServiceStartHasOccured)
                 {
                    // Example: a request at 10.0 s and a send message at 12.5 s give a duration of
                    // 2.5 s, reported together with the message's MMS identity as text.
                    CreateMmsSendTime(msg.UtcTime, new Duration((msg.UtcTime.Time - m_PdpContextRequestTime.Time)), msg.MmsIdentity.ToString());
                }
                // reset whether correct event flow or not
            }
            // This call sits outside the decode check, so even an undecodable send message ends
            // the attempt.
            ResetState();
        }
    }
}
