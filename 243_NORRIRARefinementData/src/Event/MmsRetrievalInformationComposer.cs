/*
 * Tracks an MMS retrieval sequence across several inputs. A PDP context request or default EPS
 * bearer request opens the sequence and records its time. A successful network connect stop, or a
 * network connect start failure, then records a second time. An MMS retrieval service start within
 * 1 second of that time sets a flag, and a later MMS receive message creates a retrieval time
 * event measured from the request. A retrieval start failure inside the same window, or any
 * decoded receive error, creates a failure event instead. All handlers share the two times and the
 * flag, and most out-of-order steps call ResetState.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Produces MMS Retrieval Start data.
    /// </summary>
    [ComposerProducerIdentity(NORRIRAEquipmentFramesDomainDefinition.MMS_PRODUCER)]
    [ComposerDependency(RefinementDataDomainDefinition.MMS_RECEIVE_MESSAGE_IDENTITY)]
	[ComposerDependency(RefinementDataDomainDefinition.MMS_RECEIVE_ERROR_MESSAGE_IDENTITY)]
	[ComposerDependency(L3DomainDefinition.ACTIVATE_PDP_CONTEXT_REQUEST_IDENTITY)]
    [ComposerDependency(ServiceDomainDefinition.NETWORK_CONNECT_STOP_IDENTITY)]
    [ComposerDependency(ServiceDomainDefinition.MMS_RETRIEVAL_START_IDENTITY)]
	[ComposerDependency(L3EpsDomainDefinition.ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_REQUEST_IDENTITY)]
    public class MmsRetrievalInformationComposer : NORRIRA.InformationElement.MmsRetrievalInformationComposer
    {
        /// <summary>
        /// Time of the latest decoded PDP or default EPS bearer request; null means no sequence is
        /// open.
        /// </summary>
        private UtcTime m_PdpContextRequestTime;
        /// <summary>
        /// Time of the network connect stop or start failure that followed the request; null until
        /// that step occurs.
        /// </summary>
        private UtcTime m_TimeOfNetworkConnectServiceEndOrStartFailed;
        /// <summary>
        /// True only after a retrieval start falls within 1 second of the network connect time;
        /// ResetState clears it.
        /// </summary>
        private bool MmsRetrievalServiceStartHasOccured { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MmsReceiveMessage>(
                    msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_RECEIVE_MESSAGE_IDENTITY),
                    OnMmsReceiveMessage),
                ComposerTaskBuilder.Receive<MmsReceiveErrorMessage>(
                    msg => msg.IsMessage(RefinementDataDomainDefinition.MMS_RECEIVE_ERROR_MESSAGE_IDENTITY),
                    OnMmsReceiveErrorMessage),
				ComposerTaskBuilder.Receive<ActivatePdpContextRequest>(
					msg => msg.IsMessage(L3DomainDefinition.ACTIVATE_PDP_CONTEXT_REQUEST_IDENTITY),
					OnActivatePdpContextRequest),
				ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
					msg => msg.IsMessage(L3EpsDomainDefinition.ACTIVATE_DEFAULT_EPS_BEARER_CONTEXT_REQUEST_IDENTITY),
					OnActivateDefaultEpsBearerContextRequest),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new MmsRetrievalInformationComposer();
        }

        private bool PdpContextRequestHasOccured
        {
            get { return m_PdpContextRequestTime != null; }
        }

        private bool NetworkConnectServiceEndOrStartFailedHasOccured
        {
            get {return  m_TimeOfNetworkConnectServiceEndOrStartFailed != null; }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // NotApplicable, and any action not listed, leaves the state unchanged.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;

                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;

                case ServiceAction.StartFailed:
                    OnServiceStartFailed(si);
                    break;

                case ServiceAction.NotApplicable:
                    break;
            }
        }

        /// <summary>
        /// Clears all three markers, so the next sequence has to begin again from a request.
        /// </summary>
        private void ResetState()
        {
            m_PdpContextRequestTime = null;
            MmsRetrievalServiceStartHasOccured = false;
            m_TimeOfNetworkConnectServiceEndOrStartFailed = null;
        }

		private void OnActivatePdpContextRequest(ActivatePdpContextRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Resetting first discards any half-finished sequence, so the sequence restarts
				// from this request's time.
				this.ResetState();
				this.m_PdpContextRequestTime = msg.UtcTime;
			}
		}

		/// <summary>
		/// Handled exactly like the PDP request, so either message can open a sequence.
		/// </summary>
		private void OnActivateDefaultEpsBearerContextRequest(
			ActivateDefaultEpsBearerContextRequest msg)
		{
			if (msg.TryDecodeMessage())
			{
				this.ResetState();
				this.m_PdpContextRequestTime = msg.UtcTime;
			}
		}

		private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceDomainDefinition.NETWORK_CONNECT_STOP_IDENTITY)
            {
                NetworkConnectExecutionSummary ecs = si.GetServiceExecutionSummary<NetworkConnectExecutionSummary>();
                // Unsuccessful stops are ignored and keep the current state.
                if (ecs.Status == ServiceStatus.Successful)
                {
                    // A connect stop with no earlier request cannot belong to a sequence, so the
                    // state is cleared.
                    if (this.PdpContextRequestHasOccured)
                        this.m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                    else
                        this.ResetState();
                }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            if (si.Identity == ServiceDomainDefinition.MMS_RETRIEVAL_START_IDENTITY)
            {
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured)
                {
					// MMS Retrieval Start cannot occur after more than 1 second from NetworkConnectService (start failed/end)
					// (if this should happen, then this message is outside the sequence and is not intended for this refinement event)
					if ((si.UtcTime - this.m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1.0))
						this.MmsRetrievalServiceStartHasOccured = true;
                }
                else
                    this.ResetState();
            }
        }

        private void OnServiceStartFailed(ServiceInformation si)
        {
            // A network connect start failure counts as the second step in the same way as a
            // successful stop.
            if (si.Identity == ServiceDomainDefinition.NETWORK_CONNECT_STOP_IDENTITY)
            {
                if (this.PdpContextRequestHasOccured)
                    this.m_TimeOfNetworkConnectServiceEndOrStartFailed = si.UtcTime;
                else
                    this.ResetState();
            }
            else if (si.Identity == ServiceDomainDefinition.MMS_RETRIEVAL_START_IDENTITY)
            {
                if (this.PdpContextRequestHasOccured)
                {
                    if (this.NetworkConnectServiceEndOrStartFailedHasOccured)
                    {
						// MMS Retrieval Start (failed) cannot occur after more than 1 second from NetworkConnectService (start failed/end)
						// (if this should happen, then this message is outside the sequence and is not intended for this refinement event)
						if ((si.UtcTime - this.m_TimeOfNetworkConnectServiceEndOrStartFailed) < TimeSpan.FromSeconds(1.0))
                        {
							// Create a Start Failure event
							this.CreateMmsRetrievalFailure(si.UtcTime);
                            this.ResetState();
                        }
                    }
                    else
                        this.ResetState();
                }
                else
                    this.ResetState();
            }
        }

        private void OnMmsReceiveErrorMessage(MmsReceiveErrorMessage msg)
        {
            // Unlike the other steps, a decoded error creates a failure event whatever the
            // sequence state is, even when no request was seen.
            if (msg.TryDecodeMessage())
            {
				// The MMS Download has failed, create MMS Start Failure event
				this.CreateMmsRetrievalFailure(msg.UtcTime);
                // The reset stops a later receive message from completing this failed sequence.
                this.ResetState();
            }
        }

        private void OnMmsReceiveMessage(MmsReceiveMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.PdpContextRequestHasOccured && this.NetworkConnectServiceEndOrStartFailedHasOccured && this.MmsRetrievalServiceStartHasOccured)
                {
                    // Example: a request at 12.0 s and a receive at 15.5 s give a 3.5 s duration.
                    // State is not reset here, so a further receive message with no new request
                    // creates another event, again measured from the same request.
                    this.CreateMmsRetrievalTime(msg.UtcTime, new Duration(msg.UtcTime.Time - m_PdpContextRequestTime.Time), msg.NotificationTime, msg.MmsIdentity.ToString());
                }
                else
                    this.ResetState();
            }
        }
    }
}
