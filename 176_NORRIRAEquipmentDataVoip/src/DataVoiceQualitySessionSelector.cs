/*
 * Checks and runs voice quality measurement sessions over an active SIP call, picking the executer
 * session type by which SIP client is current. RegisterService adds the selector to the shared
 * QualityMeasurementLink instance, and OnDispose removes it and clears its references. OnCanStart
 * rejects algorithms that the Meltafen client cannot use. OnStart checks activation, client start,
 * registration and call state in turn, then builds either the Meltafen or the Pjsip session from
 * the mediator, the channel's provider identity and the single-frame write callback, and returns
 * that session's result.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Services.Settings;
using NORRIRA.Configuration;
using System.Workflow.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using qvSipCommon;

namespace NORRIRA.Equipment.Data.Voip
{
    [Serializable]
    public partial class DataVoiceQualitySessionSelector : SessionSelector<VoiceQualitySettings, VoiceQualitySessionResult>, IExecuterModule
    {
        /// <summary>
        /// Handed to each executer session that OnStart creates, so frames the session writes go to
        /// whoever set WriteCallback.
        /// </summary>
        private Action<Frame> m_writeCallback;
        private Action<IEnumerable<Frame>> m_multipleWriteCallback;

        /// <summary>
        /// Ignores both arguments and only registers this instance with the link singleton;
        /// OnDispose undoes this registration.
        /// </summary>
        public void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            QualityMeasurementLink.Instance.RegisterSessionSelector(this);
        }

        public Action<Frame> WriteCallback
        {
            get { return m_writeCallback; }
            set { m_writeCallback = value; }
        }

        public Action<IEnumerable<Frame>> MultipleWriteCallback
        {
            get { return m_multipleWriteCallback; }
            set { m_multipleWriteCallback = value; }
        }

        private DataServiceMediator Mediator { get; set; }

        private DataChannelDescriptor ChannelDescriptor { get; set; }

        public IEquipmentMonitor EquipmentMonitor { get; set; }

        /// <summary>
        /// Set from outside through IsActivated; OnStart will not start a session while it is
        /// false.
        /// </summary>
        private bool activated = false;

        public bool IsActivated
        {
            get { return activated; }
            set { activated = value; }
        }

        protected override ValidationResults OnCanStart(VoiceQualitySettings settings)
        {
            ValidationResults results = new ValidationResults();

            // With the Meltafen client, any algorithm other than MosLqo fails validation; an
            // empty result lets the session start.
            if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen
                && settings.ExecuterLabel.Algorithm() != MosAlgorithmType.MosLqo)
            {
                results.AddResult(new ValidationResult(
                    Properties.Resources.CPInvalidAlgorithm, null, string.Empty, string.Empty, null));
            }
            return results;
        }

        protected override VoiceQualitySessionResult OnStart(SessionContext<VoiceQualitySettings> sessionContext)
        {
            // The checks run in a fixed order, so the first failing one picks the message: a
            // client that is started but not registered reports VoipNotConnectedToServer, not
            // VoipNotInACall.
            if (IsActivated == false)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.EquipmentIsNotConnected, Properties.Resources.NotActivated));
            }

            if (SipClientMediator.Instance.IsClientStarted == false)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.EquipmentIsNotConnected, Properties.Resources.VoipNoClient));
            }

            if (SipClientMediator.Instance.IsClientRegistered == false)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.EquipmentIsNotConnected, Properties.Resources.VoipNotConnectedToServer));
            }

            // For Meltafen, an active call flag is not enough: an agent event of idle, failed or
            // ended also counts as not being in a call.
            if (SipClientMediator.Instance.IsClientCallActive == false ||
                (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen &&
                 (SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent == EAgentEvent.EVENT_CALL_IDLE
                  || SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent == EAgentEvent.EVENT_CALL_FAILED
                  || SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent == EAgentEvent.EVENT_CALL_ENDED)))
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.EquipmentIsNotConnected, Properties.Resources.VoipNotInACall));
            }

            if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen)
            {
                // The cast needs ChannelDescriptor to be a ServiceProviderChannelDescriptor, or an
                // InvalidCastException is thrown; the using block disposes the session whether
                // Start returns or throws.
                using (VoipVoiceQualityExecuterMeltaFenSession session =
                    new VoipVoiceQualityExecuterMeltaFenSession(sessionContext, this.Mediator,
                                                                   ((ServiceProviderChannelDescriptor)this.ChannelDescriptor).ProviderInstanceIdentity, this.WriteCallback))
                {
                    return session.Start();
                }
            }

            // Pjsip gets the same arguments as Meltafen but has no extra agent-event check above.
            if (SipClientMediator.Instance.CurrentClient == SipClient.Pjsip)
            {
                using (VoipVoiceQualityExecuterPjsipSession session =
                       new VoipVoiceQualityExecuterPjsipSession(sessionContext, this.Mediator,
                                                                ((ServiceProviderChannelDescriptor)this.ChannelDescriptor).ProviderInstanceIdentity, this.WriteCallback))
                {
                    return session.Start();
                }
            }

            // Reached only when the current client is neither Meltafen nor Pjsip.
            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ExecuterMalExecution, Properties.Resources.UnknownSipClient));

            // Gives this path a return value after the reporting call for an unknown client.
            return new VoiceQualitySessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Runs only when disposing is true; unregistering comes first so the link no
                // longer holds this selector, then the callbacks, mediator, descriptor and monitor
                // references are cleared.
                QualityMeasurementLink.Instance.UnregisterSessionSelector(this);
                this.WriteCallback = null;
                this.MultipleWriteCallback = null;
                Mediator = null;
                ChannelDescriptor = null;
                EquipmentMonitor = null;
            }
        }
    }
}
