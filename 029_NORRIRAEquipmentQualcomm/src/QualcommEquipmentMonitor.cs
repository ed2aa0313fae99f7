/*
 * Tracks the circuit-switched call-control state from Qualcomm CM call event messages. Initialize
 * subscribes OnNewMessage to the circuit channel for CM call events and, when a broker is present,
 * resets the state to Idle on circuit-switched call-dropped elements, all before base
 * initialization runs. Each message is type-checked and passed to OnCmCallEvent, which decodes it,
 * ignores call types other than voice, data and video, and maps the Qualcomm call state to CcState
 * through small handlers. OnDispose removes the message subscription and clears the service
 * provider reference.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification;
using ChannelCategory = NORRIRA.DataModel.ChannelCategory;
using DataModelMessage = NORRIRA.DataModel.Message;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;
using QualcommIdentity = NORRIRA.IdentityRepository.Qualcomm;

namespace NORRIRA.Equipment.Qualcomm
{
    public partial class QualcommEquipmentMonitor : OnDeviceEquipmentMonitor
    {
        /// <summary>
        /// Holds two identities, built once by the static constructor before any instance exists.
        /// </summary>
        private static readonly List<Identity> CircuitSwitchedIdentities;
        private IServiceProvider serviceProvider;
        private readonly ITracer tracer;
        private readonly bool useCallEventsForCircuitSwitched;

        static QualcommEquipmentMonitor()
        {
            var list = new List<Identity>();
            list.Add(QualcommIdentity.Sg304Sh);
            list.Add(QualcommIdentity.Sg304ShOdm);
            CircuitSwitchedIdentities = list;
        }

        public override void Initialize()
        {
            // Subscriptions are set up before base.Initialize is called at the end of this method.
            Subscribe(ChannelCategory.Circuit, new List<MessageIdentity>
          {
            MessageIdentity.QualcommCmCallEvent
          }, new Action<DataModelMessage>(OnNewMessage));
            if (InformationElementBroker != null)
            {
                Action action = () => SetCcState(CallState.Idle);
                // The predicate limits the reset to circuit-switched drops, so a packet-switched
                // drop leaves CcState unchanged.
                Subscribe<NORRIRA.InformationElement.CallDropped>(InformationElementBroker, action, dropped => dropped.CallDomain == CallDomainValue.CircuitSwitched);
            }
            base.Initialize();
        }

        /// <summary>
        /// Public entry point that writes the base CcState directly; the call-dropped subscription
        /// uses it to force Idle.
        /// </summary>
        public void SetCcState(CallState callState)
        {
            base.CcState = callState;
        }

        /// <summary>
        /// False when no provider is set, including after OnDispose has cleared it.
        /// </summary>
        internal bool IsServiceProviderActivated
        {
            get
            {
                var iServiceProvider = this.serviceProvider;
                return iServiceProvider != null && iServiceProvider.Active;
            }
        }

        protected override bool UseCallEventsForCircuitSwitched
        {
            get
            {
                return this.useCallEventsForCircuitSwitched;
            }
        }

        /// <summary>
        /// Packet-switched always reports true, while the circuit-switched choice comes from the
        /// instance field.
        /// </summary>
        protected override bool UseCallEventsForPacketSwitched
        {
            get
            {
                return true;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing happens only on the disposing path and passes a delegate for the
                // same method that Initialize subscribed.
                Unsubscribe(new Action<DataModelMessage>(OnNewMessage));
            }

            // Cleared on both dispose paths, so IsServiceProviderActivated reports false from then
            // on.
            this.serviceProvider = null;
            base.OnDispose(disposing);
        }

        private void OnNewMessage(DataModelMessage message)
        {
            // A message needs both the CM call event identity and the matching runtime type; if
            // the cast fails it is dropped without any trace.
            if (message.IsMessage(MessageIdentity.QualcommCmCallEvent))
            {
                var qualcommCmCallEvent = message as QualcommCmCallEvent;
                if (qualcommCmCallEvent != null)
                {
                    OnCmCallEvent(qualcommCmCallEvent);
                }
            }
        }

        private void OnCmCallEvent(QualcommCmCallEvent msg)
        {
            // A message that fails to decode, or has a call type outside the four accepted ones,
            // leaves CcState untouched.
            if (!msg.TryDecodeMessage() || !CallTypeIsVoiceOrCircuitSwitchedData(msg.CallType))
            {
                return;
            }

            // Call states not listed below fall through the switch with no change to CcState.
            switch (msg.CallState)
            {
                case QualcommCallState.Idle:
                    if (msg.CallEvent != QualcommCmCallEventName.CallWasEnded /* the files' Coll (guess: the call end event) */)
                    {
                        OnCallStateIdle();
                        return;
                    }
                    // On a call-ended event in the Idle state, CcState is not changed; the code
                    // only writes a trace line, and only when the current state is not Idle.
                    if (CcState != CallState.Idle)
                    {
                        tracer.Write("The coll callevent was received while the Call Control State in IDLE",
                            new object[0]);
                    }
                    return;
                case QualcommCallState.Origination:
                    OnCallStateOrigination(msg);
                    return;
                case QualcommCallState.Incoming:
                    OnCallStateIncomingCall(msg);
                    return;
                case QualcommCallState.Conversation:
                    OnCallStateConversation();
                    return;
            }
        }

        private static bool CallTypeIsVoiceOrCircuitSwitchedData(QualcommCallType callType)
        {
            return callType == QualcommCallType.Voice
                   || callType == QualcommCallType.CircuitSwitchedData
                   || callType == QualcommCallType.CircuitSwitchedVideo
                   || callType == QualcommCallType.VideoTelephony;
        }

        private void OnCallStateIdle()
        {
            CcState = CallState.Idle;
        }

        private void OnCallStateOrigination(QualcommCmCallEvent msg)
        {
            // A circuit-switched video call that reports Connected while still in origination goes
            // straight to Conversation; every other origination event sets Originating.
            if (msg.CallType == QualcommCallType.CircuitSwitchedVideo && msg.CallEvent == QualcommCmCallEventName.Connected)
            {
                CcState = CallState.Conversation;
                return;
            }

            CcState = CallState.Originating;
        }

        private void OnCallStateIncomingCall(QualcommCmCallEvent msg)
        {
            // In the Incoming state, only the Incoming event changes CcState; other events leave
            // it as it was.
            if (msg.CallEvent == QualcommCmCallEventName.Incoming)
            {
                CcState = CallState.Incoming;
            }
        }

        private void OnCallStateConversation()
        {
            CcState = CallState.Conversation;
        }
    }
}
