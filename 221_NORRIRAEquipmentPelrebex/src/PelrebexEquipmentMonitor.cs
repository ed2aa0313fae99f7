/*
 * Tracks the equipment's call-control state (CcState) from decoded air-interface messages. The
 * constructor registers which services are blocked in which call states and starts in Idle.
 * SetMessageIdentifierManager must be called before Initialize if NAS messages are to be pulled
 * out of direct-transfer messages. Initialize subscribes OnNewMessage to a fixed set of message
 * identities. OnNewMessage maps setup, connect, disconnect and release messages to a call state,
 * and passes relevant embedded NAS messages back into itself. OnDispose removes the subscription.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using MsgId = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// Pelrebex equipment monitor
    /// </summary>
    public partial class PelrebexEquipmentMonitor : EquipmentMonitor
    {
        /// <summary>
        /// Built only in Initialize, and only when a manager was set beforehand; while it is null,
        /// direct-transfer messages change nothing.
        /// </summary>
        private NasFromDirectTransferExtractor m_nasExtractor;
        /// <summary>
        /// Read only in Initialize, so a manager set after Initialize has no effect on NAS
        /// extraction.
        /// </summary>
        private IMessageIdentificationManager _messageIdentificationManger;

        /// <summary>
        /// Create a instance of <see cref="PelrebexEquipmentMonitor"/> with <see cref="NORRIRA.Domain.ServiceModel.IServiceProvider"/>.
        /// </summary>
        /// <param name="serviceProvider"></param>
        public PelrebexEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            AddBlockingCallStates(EquipmentMonitor.DialServices, EquipmentMonitor.NotIdleCallStates);
            AddBlockingCallStates(EquipmentMonitor.AnswerServices, EquipmentMonitor.NotIdleCallStates);
            // Network scan is paired with the Idle state alone, unlike dial and answer, which are
            // paired with every non-idle state.
            AddBlockingCallStates(new[] { ServiceIdentity.NetworkScan }, new[] { CallState.Idle });
            AddBlockingServices(EquipmentMonitor.VoiceAndVideoServices, EquipmentMonitor.VoiceAndVideoServices); // autodial

            // State assumed before any message has been seen.
            CcState = CallState.Idle;
        }

        #region Message processing
        /// <summary>
        /// Set the message identificationManager instance for messages identify
        /// </summary>
        /// <param name="messageIdentificationManager"></param>
        public void SetMessageIdentifierManager(IMessageIdentificationManager messageIdentificationManager)
        {
            _messageIdentificationManger = messageIdentificationManager;
        }

        /// <summary>
        /// Initialize 
        /// </summary>
        public override void Initialize()
        {
            if (_messageIdentificationManger != null)
            {
                m_nasExtractor = new NasFromDirectTransferExtractor(_messageIdentificationManger);
            }

            ChannelCategory channelCategory = ChannelCategory.AirInterface;

            List<MessageIdentity> channelMessages = new List<MessageIdentity>();
            
            channelMessages.Add(MsgId.MMCSetupReq);
            channelMessages.Add(MsgId.MMCDisconnectInd);
            channelMessages.Add(MsgId.MMCSetupInd);
            channelMessages.Add(MsgId.ReleaseCompleteInd);
            channelMessages.Add(MsgId.DirectTransferRrcOta);
            channelMessages.Add(MsgId.DirectTransferRrcOtaV2);
            // MMCSetupCnf is not subscribed directly; it reaches OnNewMessage only as a NAS
            // message extracted from one of the three direct-transfer identities above.
            channelMessages.Add(MsgId.DirectTransferUpperTester);
            
            Subscribe(channelCategory, channelMessages, OnNewMessage);

            // Runs after the subscription is registered.
            base.Initialize();
        }

        /// <summary>
        /// Set the CCState instance for monitoring 
        /// </summary>
        /// <param name="ccState"></param>
        public void SetCcState(CallState ccState)
        {
            // Overrides the tracked state from outside; the next matching message can overwrite it
            // again.
            CcState = ccState;
        }
        /// <summary>
        /// Disposes the instance of <see cref="PelrebexEquipmentMonitor"/>.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only an explicit dispose removes the handler.
                Unsubscribe(OnNewMessage);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// This function invokes second time after decoding the packets
        /// This manage the CCstate value according to the decoded packets
        /// </summary>
        private void OnNewMessage(Message message)
        {
            // Connect on the setup-request identity and ConnectAcknowledge on the setup-confirm
            // identity both mean the call is now Active.
            if (IsValidMessage<Connect>(MsgId.MMCSetupReq, message) || 
                IsValidMessage<ConnectAcknowledge>(MsgId.MMCSetupCnf, message))
            {
                CcState = CallState.Active;
            }
            else if (IsValidMessage<Disconnect>(MsgId.MMCDisconnectInd, message) ||
                     IsValidMessage<ReleaseComplete>(MsgId.ReleaseCompleteInd, message))
            {
                CcState = CallState.Idle;
                return;
            }
            else if (message.IsMessage(MsgId.MMCSetupInd)) 
            {
                // State changes only when the message is a Setup that decodes; an uplink Setup
                // gives OriginatingCall, a downlink Setup gives IncomingCall, and any other
                // direction leaves the state as it was.
                var setup = message as Setup;
                if (setup != null && setup.TryDecodeMessage())
                {
                    if (setup.Direction == MessageDirection.Uplink)
                    {
                        CcState = CallState.OriginatingCall;
                    }
                    else if (setup.Direction == MessageDirection.Downlink)
                    {
                        CcState = CallState.IncomingCall;
                    }
                }
            }
            else if (message.IsMessage(MsgId.DirectTransferRrcOta) || 
                     message.IsMessage(MsgId.DirectTransferRrcOtaV2) ||
                     message.IsMessage(MsgId.DirectTransferUpperTester))
            {
                if (m_nasExtractor != null)
                {
                    List<Message> nasMessages = m_nasExtractor.ExtractNasMessages(message);

                    foreach (Message nfMessage in nasMessages)
                    {
                        // Only the five call-control identities are fed back in. For example, a
                        // direct transfer that carries a Disconnect recurses once and sets Idle.
                        // An embedded direct transfer is not one of the five, so recursion stops
                        // at one level.
                        if (nfMessage.Identity == MsgId.MMCSetupReq ||
                            nfMessage.Identity == MsgId.MMCDisconnectInd ||
                            nfMessage.Identity == MsgId.ReleaseCompleteInd ||
                            nfMessage.Identity == MsgId.MMCSetupInd ||
                            nfMessage.Identity == MsgId.MMCSetupCnf)
                        {
                            OnNewMessage(nfMessage);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
