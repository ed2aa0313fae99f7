/*
 * Detects circuit-switched fallback attempts from EUTRAN and emits an attempt event, a RAT change
 * event and a completion or failure event for each one. Standalone service type, fallback response
 * and cause information elements are buffered into nullable fields, and the ExtendedServiceRequest
 * or ServiceReject message that follows reads those fields and then clears them, so those elements
 * must arrive before their message. A qualifying extended service request records its time, which
 * marks a fallback as in progress, and arms a timeout. Redirect and handover elements then advance
 * or finish the fallback. Every terminal outcome and an equipment disconnect call ResetState.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer class for generating events for Circuit Switched fallback from EUTRAN.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedAttempt)]
    [ComposerDependency(InformationElementIdentity.EventHandoverFromEutran)]
    [ComposerDependency(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedSuccess)]
    [ComposerDependency(true)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)] // Device disconnected
    [ComposerDependency(InformationElementIdentity.EmmServiceType)]
    [ComposerDependency(InformationElementIdentity.EmmCsFallbackResponse)]
    [ComposerDependency(MessageIdentity.ExtendedServiceRequest)]
    [ComposerDependency(InformationElementIdentity.EmmCause)]
    [ComposerDependency(InformationElementIdentity.EventHandoverFromEutranFailure)]
    [ComposerProducerIdentity(ProducerIdentity.EpsCsFallbackAttemptComposerProducer)]
    [ComposerDependency(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedFailure)]
    [ComposerDependency(MessageIdentity.ServiceReject)]
    [ComposerDependency(InformationElementIdentity.EventHandoverFromEutranAttempt)]
    public sealed class EpsCsFallbackAttemptComposer : NORRIRA.InformationElement.EpsCsFallbackAttemptComposer
    {
        /// <summary>
        /// Fifteen-second window measured from the stored extended service request time; it applies
        /// only while m_awaitingRatChange is true.
        /// </summary>
        private static readonly TimeSpan s_t3417ext = new TimeSpan(0, 0, 15);

        /// <summary>
        /// EMM causes that, when carried by a ServiceReject during an in-progress fallback, end it
        /// with a failure event; a reject with any other cause leaves the fallback running.
        /// </summary>
        private static readonly HashSet<EmmCauseValue> s_csFallBackAbortCause = new HashSet<EmmCauseValue>
        {
            EmmCauseValue.IllegalUe,
            EmmCauseValue.IllegalMe,
            EmmCauseValue.EpsServicesNotAllowed,
            EmmCauseValue.UeIdentityCannotBeDerivedByTheNetwork,
            EmmCauseValue.ImplicitlyDetached,
            EmmCauseValue.PlmnNotAllowed,
            EmmCauseValue.TrackingAreaNotAllowed,
            EmmCauseValue.RoamingNotAllowedInThisTrackingArea,
            EmmCauseValue.NoSuitableCellsInTrackingArea,
            EmmCauseValue.CsDomainNotAvailable,
            EmmCauseValue.NotAuthorizedForThisCsg,
            EmmCauseValue.CsServiceTemporarilyNotAvailable
        };

        /// <summary>
        /// Buffered from the EmmServiceType element and consumed by OnExtendedServiceRequest; it is
        /// null when the element was not in context.
        /// </summary>
        private EmmServiceTypeValue? m_emmServiceTypeValue;
        /// <summary>
        /// Buffered fallback response, needed only to qualify mobile-terminating fallbacks.
        /// </summary>
        private EmmCsFallbackResponseValue? m_emmCsFallbackResponseValue;
        /// <summary>
        /// Buffered cause from the EmmCause element, consumed by OnServiceReject.
        /// </summary>
        private EmmCauseValue? m_emmServiceRejectCauseValue;
        /// <summary>
        /// Set by a qualifying extended service request and cleared by the first redirect or
        /// handover attempt, so it controls whether Handler arms the timeout.
        /// </summary>
        private bool m_awaitingRatChange;
        /// <summary>
        /// Non-null marks a fallback in progress; it is also the start point for the timeout.
        /// </summary>
        private UtcTime m_csFallbackRequestTime;

        protected override IComposerTask OnActivate()
        {
            // Handler is an endless iterator, so the composer keeps listening for the lifetime of
            // the task.
            return new IterativeComposerTask(Handler);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance whose fields all start empty, with no fallback in progress.
            return (new EpsCsFallbackAttemptComposer());
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Re-checked on every loop pass, so a handler that clears the flag removes the
                // timeout from the next yielded task. The timeout is built from the stored request
                // time rather than the time of the last element, so an ESR at 10:00:00 still gives
                // a deadline of 10:00:15 even after other elements arrive.
                if (this.m_awaitingRatChange)
                {
                    yield return ComposerTaskBuilder.Choice(new IComposerTask[]
                        {
                            ComposerTaskBuilder.Timeout(this.m_csFallbackRequestTime, s_t3417ext, this.OnTimeout),
                            this.CommonHandler
                        });
                }
                else
                {
                    // Once a RAT change attempt is seen, only an explicit success or failure
                    // element ends the fallback.
                    yield return this.CommonHandler;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        private IComposerTask CommonHandler
        {
            get
            {
                // The three receivers that only assign a field hold values for the message
                // receivers that follow them. Each assigns null when the element is not in
                // context, so a stale value cannot qualify a later message.
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                        {
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>(m => m.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                            ComposerTaskBuilder.Receive<EmmServiceType>(m => m.IsInformationElement(InformationElementIdentity.EmmServiceType), ie => this.m_emmServiceTypeValue = ie.InContext ? ie.ServiceType : (EmmServiceTypeValue?)null),
                            ComposerTaskBuilder.Receive<EmmCsFallbackResponse>(m => m.IsInformationElement(InformationElementIdentity.EmmCsFallbackResponse), ie => this.m_emmCsFallbackResponseValue = ie.InContext ? ie.Response : (EmmCsFallbackResponseValue?)null),
                            ComposerTaskBuilder.Receive<ExtendedServiceRequest>(m => m.IsMessage(MessageIdentity.ExtendedServiceRequest), this.OnExtendedServiceRequest),
                            ComposerTaskBuilder.Receive<EmmCause>(m => m.IsInformationElement(InformationElementIdentity.EmmCause), ie => this.m_emmServiceRejectCauseValue = ie.InContext ? ie.Cause : (EmmCauseValue?)null),
                            ComposerTaskBuilder.Receive<ServiceReject>(m => m.IsMessage(MessageIdentity.ServiceReject), this.OnServiceReject),
                            ComposerTaskBuilder.Receive<EutranRrcConnectionReleaseRedirectedAttempt>(m => m.IsInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedAttempt), this.OnEutranRrcConnectionReleaseRedirectedAttempt),
                            ComposerTaskBuilder.Receive<EutranRrcConnectionReleaseRedirectedFailure>(m => m.IsInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedFailure), this.OnEutranRrcConnectionReleaseRedirectedFailure),
                            ComposerTaskBuilder.Receive<EutranRrcConnectionReleaseRedirectedSuccess>(m => m.IsInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedSuccess), this.OnEutranRrcConnectionReleaseRedirectedSuccess),
                            ComposerTaskBuilder.Receive<HandoverFromEutranAttempt>(m => m.IsInformationElement(InformationElementIdentity.EventHandoverFromEutranAttempt), this.OnHandoverFromEutranAttempt),
                            ComposerTaskBuilder.Receive<HandoverFromEutran>(m => m.IsInformationElement(InformationElementIdentity.EventHandoverFromEutran), this.OnHandoverFromEutran),
                            ComposerTaskBuilder.Receive<HandoverFromEutranFailure>(m => m.IsInformationElement(InformationElementIdentity.EventHandoverFromEutranFailure), this.OnHandoverFromEutranFailure)
                        });
            }
        }

        /// <summary>
        /// Gets a value indicating whether a CS fallback is in progress.
        /// </summary>
        private bool IsCsFallbackInProgress
        {
            // Stays non-null from a qualifying extended service request until ResetState runs.
            get { return this.m_csFallbackRequestTime != null; }
        }

        /// <summary>
        /// Resets all state of the composer.
        /// </summary>
        private void ResetState()
        {
            // Clears the buffers as well as the fallback state, so a new fallback starts from
            // nothing.
            this.ResetExtendedServiceRequestTemporaries();
            this.ResetServiceRejectTemporaries();
            this.m_csFallbackRequestTime = null;
            this.m_awaitingRatChange = false;
        }

        private void ResetExtendedServiceRequestTemporaries()
        {
            this.m_emmServiceTypeValue = null;
            this.m_emmCsFallbackResponseValue = null;
        }

        private void ResetServiceRejectTemporaries()
        {
            this.m_emmServiceRejectCauseValue = null;
        }

        /// <summary>
        /// Called upon an extended service request.
        /// </summary>
        /// <param name="msg">The extended service request message.</param>
        private void OnExtendedServiceRequest(ExtendedServiceRequest msg)
        {
            // An undecodable message returns before the buffers are cleared, so the buffered
            // values remain for the next message.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A second qualifying request during a running fallback overwrites the start time and
            // emits another attempt, which restarts the timeout window.
            if (IsCsFallbackCall(this.m_emmServiceTypeValue, this.m_emmCsFallbackResponseValue))
            {
                this.m_csFallbackRequestTime = msg.UtcTime;
                this.m_awaitingRatChange = true;
                // The Value access cannot fail here, because IsCsFallbackCall returns false when
                // the service type has no value.
                this.CreateEpsCsFallbackAttempt(msg.UtcTime, this.m_emmServiceTypeValue.Value);
            }

            // Cleared whether or not the request qualified, so elements from one request never
            // pair with a later one.
            this.ResetExtendedServiceRequestTemporaries();
        }

        /// <summary>
        /// Called upon a service reject.
        /// </summary>
        /// <param name="msg">The service reject message.</param>
        private void OnServiceReject(ServiceReject msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // All three conditions are needed. A reject with no buffered cause, or one that
            // arrives when no fallback is running, produces no event.
            if (this.IsCsFallbackInProgress && this.m_emmServiceRejectCauseValue.HasValue && IsServiceRejectCsFallbackAbortCause(this.m_emmServiceRejectCauseValue.Value))
            {
                this.CreateEpsCsFallbackAttemptFailure(msg.UtcTime);
                this.ResetState();
            }

            this.ResetServiceRejectTemporaries();
        }

        /// <summary>
        /// Called upon message timeout.
        /// </summary>
        /// <param name="item">The timeout.</param>
        private void OnTimeout(Timeout item)
        {
            // Timeouts whose cause is a data message leave the state untouched; any other cause
            // ends the fallback as a failure.
            if (!DataRefinementHelperFunctions.IsDataMessage(item.Cause))
            {
                this.CreateEpsCsFallbackAttemptFailure(item.UtcTime);
                this.ResetState();
            }
        }

        /// <summary>
        /// Called upon redirect attempt.
        /// </summary>
        /// <param name="ie">The redirect attempt.</param>
        private void OnEutranRrcConnectionReleaseRedirectedAttempt(EutranRrcConnectionReleaseRedirectedAttempt ie)
        {
            // An attempt only stops the timer. The fallback stays in progress until a redirect
            // success or failure arrives.
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                this.m_awaitingRatChange = false;
                this.CreateEpsCsFallbackAttemptRatChange(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called upon redirect failure.
        /// </summary>
        /// <param name="ie">The redirect failure.</param>
        private void OnEutranRrcConnectionReleaseRedirectedFailure(EutranRrcConnectionReleaseRedirectedFailure ie)
        {
            // A failed redirect ends the fallback and clears all state.
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                this.CreateEpsCsFallbackAttemptFailure(ie.UtcTime);
                this.ResetState();
            }
        }

        /// <summary>
        /// Called upon redirect success.
        /// </summary>
        /// <param name="ie">The redirect success.</param>
        private void OnEutranRrcConnectionReleaseRedirectedSuccess(EutranRrcConnectionReleaseRedirectedSuccess ie)
        {
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                // The completion event reports the technology the redirect selected; the handover
                // path reports its target technology instead.
                this.CreateEpsCsFallbackAttemptRatChangeComplete(ie.UtcTime, ie.Value.SelectedTechnology);
                this.ResetState();
            }
        }

        /// <summary>
        /// Called upon handover from EUTRAN attempt.
        /// </summary>
        /// <param name="ie">The handover attempt.</param>
        private void OnHandoverFromEutranAttempt(HandoverFromEutranAttempt ie)
        {
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                // Handover attempts advance the fallback in the same way as redirect attempts,
                // stopping the timer without ending the fallback.
                this.m_awaitingRatChange = false;
                this.CreateEpsCsFallbackAttemptRatChange(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called upon handover from EUTRAN completion.
        /// </summary>
        /// <param name="ie">The handover.</param>
        private void OnHandoverFromEutran(HandoverFromEutran ie)
        {
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                // A completed handover ends the fallback with its target radio technology.
                this.CreateEpsCsFallbackAttemptRatChangeComplete(ie.UtcTime, ie.Value.TargetRadioTechnology);
                this.ResetState();
            }
        }

        /// <summary>
        /// Called upon handover from EUTRAN failure.
        /// </summary>
        /// <param name="ie">The handover failure.</param>
        private void OnHandoverFromEutranFailure(HandoverFromEutranFailure ie)
        {
            if (this.IsCsFallbackInProgress && ie.InContext)
            {
                // A failed handover ends the fallback with a failure event and clears all state.
                this.CreateEpsCsFallbackAttemptFailure(ie.UtcTime);
                this.ResetState();
            }
        }

        /// <summary>
        /// Called upon Equipment disconnect
        /// </summary>
        /// <param name="ie">The equipment disconnect.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Drops any in-progress fallback without emitting a failure event.
            if (ie.InContext)
            {
                this.ResetState();
            }
        }

        /// <summary>
        /// Mobile-originating and mobile-originating emergency fallbacks qualify whatever the
        /// response is. A mobile-terminating fallback qualifies only when the response is
        /// CsFallbackAcceptedByUe, so a terminating request with no buffered response returns
        /// false, and so does a missing service type.
        /// </summary>
        private static bool IsCsFallbackCall(EmmServiceTypeValue? emmServiceTypeValue, EmmCsFallbackResponseValue? emmCsFallbackResponseValue)
        {
            if (!emmServiceTypeValue.HasValue)
            {
                return false;
            }

            if (emmServiceTypeValue.Value == EmmServiceTypeValue.MobileOriginatingCsFallback ||
                emmServiceTypeValue.Value == EmmServiceTypeValue.MobileOriginatingCsFallbackEmergencyCall)
            {
                return true;
            }

            if (emmServiceTypeValue.Value == EmmServiceTypeValue.MobileTerminatingCsFallback && emmCsFallbackResponseValue.HasValue)
            {
                return emmCsFallbackResponseValue.Value == EmmCsFallbackResponseValue.CsFallbackAcceptedByUe;
            }

            return false;
        }

        private static bool IsServiceRejectCsFallbackAbortCause(EmmCauseValue emmCauseValue)
        {
            // Set lookup against the abort causes; any cause not listed returns false.
            return s_csFallBackAbortCause.Contains(emmCauseValue);
        }
    }
}
