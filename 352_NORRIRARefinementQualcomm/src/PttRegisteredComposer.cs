/*
 * Builds PTT registration outcomes for the Qualcomm producer from SIP REGISTER traffic and from
 * QChat QSP service-availability and acknowledgement messages. Each decoded message is stored in
 * its slot of a PttRegistrationMessages holder, replacing the previous one, and every store is
 * followed by CheckState. CheckState tries the SIP, server and client failure checks in that order
 * and stops at the first one that creates a failure. Only when none applies does it test for a
 * successful registration, and any outcome ends with DiscardOlderMessages(null) on the holder.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.IdProducerQualcomm)]
    [ComposerDependency(MessageIdentity.IdSipRegisterRequestMessage)]
    [ComposerDependency(MessageIdentity.IdSipRegisterResponseMessage)]
    [ComposerDependency(MessageIdentity.QualcommQChatQSPInfoServiceAvailableMessage)]
    [ComposerDependency(MessageIdentity.QualcommQChatQSPInfoServiceUnavailableMessage)]
    [ComposerDependency(MessageIdentity.QualcommQChatQSPAckAcceptMessage)]
    [ComposerDependency(MessageIdentity.QualcommQChatQSPAckRejectMessage)]
    public class PttRegisteredComposer : NORRIRA.InformationElement.PttRegisteredComposer
    {
        /// <summary>
        /// Holds the latest decoded message of each kind; it is created once in the constructor and
        /// shared by all handlers and checks.
        /// </summary>
        private readonly PttRegistrationMessages _messages;

        /// <summary>
        /// Available and unavailable messages both go to OnServiceAvailabilityMessage, and accept
        /// and reject both go to OnAckMessage. Each pair therefore shares one slot, and the later
        /// message of a pair replaces the earlier one.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SipRegisterRequestMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdSipRegisterRequestMessage),
                    OnSipRegisterRequestMessage),
                ComposerTaskBuilder.Receive<SipRegisterResponseMessage>(
                    msg => msg.IsMessage(MessageIdentity.IdSipRegisterResponseMessage),
                    OnSipRegisterResponseMessage),
                 ComposerTaskBuilder.Receive<QualcommQChatQSPInfoServiceAvailableMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQChatQSPInfoServiceAvailableMessage),
                    OnServiceAvailabilityMessage),
                ComposerTaskBuilder.Receive<QualcommQChatQSPInfoServiceUnavailableMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQChatQSPInfoServiceUnavailableMessage),
                    OnServiceAvailabilityMessage),
                ComposerTaskBuilder.Receive<QualcommQChatQSPAckAcceptMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQChatQSPAckAcceptMessage),
                    OnAckMessage),
                ComposerTaskBuilder.Receive<QualcommQChatQSPAckRejectMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQChatQSPAckRejectMessage),
                    OnAckMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new PttRegisteredComposer();
        }

        /// <summary>
        /// A message that fails to decode returns before touching the stored state, so it neither
        /// replaces a slot nor triggers a check.
        /// </summary>
        private void OnSipRegisterRequestMessage(SipRegisterRequestMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            _messages.RegisterRequestMessage = msg;

            CheckState();
        }

        private void OnSipRegisterResponseMessage(SipRegisterResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            _messages.RegisterResponseMessage = msg;

            CheckState();
        }

        /// <summary>
        /// The parameter is typed DecodedMessage because two message types share this slot; the
        /// checks later tell them apart with as-casts.
        /// </summary>
        private void OnServiceAvailabilityMessage(DecodedMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            _messages.ServiceAvailabilityMessage = msg;

            CheckState();
        }

        private void OnAckMessage(DecodedMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            _messages.AckMessage = msg;

            CheckState();
        }

        /// <summary>
        /// The failure checks short-circuit, so at most one failure is created per call, with SIP
        /// taking precedence over server and server over client. Success is tested only when no
        /// failure was created.
        /// </summary>
        private void CheckState()
        {
            if (CheckSipFailure() ||
                CheckServerFailure() ||
                CheckClientFailure())
            {
                // When no outcome is created, nothing is discarded and the stored messages wait
                // for more input.
                _messages.DiscardOlderMessages(null);
            }
            else if (CheckRegistrationSuccessful())
            {
                _messages.DiscardOlderMessages(null);
            }
        }

        private bool CheckSipFailure()
        {
            SipRegisterRequestMessage registerRequest = _messages.RegisterRequestMessage;
            SipRegisterResponseMessage registerResponse = _messages.RegisterResponseMessage;

            if (registerRequest == null || registerResponse == null)
            {
                return false;
            }

            string responseMessageText = registerResponse.MessageText;

            // The response counts as a failure only if its text contains the 408 or 400 status
            // line or the third marker string. Any other response, including a 200, leaves this
            // check false.
            if (responseMessageText.Contains("SIP/2.0 408 Request Timeout") ||
                responseMessageText.Contains("SIP/2.0 400 Bad Request") ||
                responseMessageText.Contains("ɾɤɽȂȟȃȝȍț"))
            {
                // Elapsed time is the response minus the request. For example, a request at 10.0 s
                // and a response at 12.5 s give 2.5 seconds.
                double timeElapsedUntilFailure = registerResponse.CombinedMessageTime.DeltaSigned(registerRequest.CombinedMessageTime);
                var failureInformation = new PttRegistrationFailureInfo(
                    PttRegistrationError.Sip,
                    new Duration(timeElapsedUntilFailure, Unit.Second, true));

                CreatePttRegistrationFailure(registerResponse.UtcTime, failureInformation);
                return true;
            }
            return false;
        }

        private bool CheckServerFailure()
        {
            SipRegisterRequestMessage registerRequest = _messages.RegisterRequestMessage;
            // The as-cast yields null when the slot holds an available message or nothing, so a
            // server failure is reported only while the latest availability message is the
            // unavailable one.
            var info = _messages.ServiceAvailabilityMessage as QualcommQChatQSPInfoServiceUnavailableMessage;

            if (registerRequest == null)
            {
                return false;
            }

            if (info == null)
            {
                return false;
            }

            // The duration runs from the request to the unavailable message. Its fail reason is
            // cast to PttFailureReason, and the failure is stamped with that message's UTC time.
            double timeElapsedUntilFailure = info.CombinedMessageTime.DeltaSigned(registerRequest.CombinedMessageTime);
            var failureInformation = new PttRegistrationFailureInfo(
                PttRegistrationError.Server,
                new Duration(timeElapsedUntilFailure, Unit.Second, true), (NORRIRA.Refinement.Utility.PttFailureReason)info.FailReason);

            CreatePttRegistrationFailure(info.UtcTime, failureInformation);
            return true;
        }
        private bool CheckClientFailure()
        {
            SipRegisterRequestMessage registerRequest = _messages.RegisterRequestMessage;
            var availability = _messages.ServiceAvailabilityMessage as QualcommQChatQSPInfoServiceAvailableMessage;
            // A client failure needs the latest availability message to be the available one and
            // the latest acknowledgement to be a reject. It is measured from the request to the
            // reject.
            var ack = _messages.AckMessage as QualcommQChatQSPAckRejectMessage;

            if (registerRequest == null || availability == null || ack == null)
            {
                return false;
            }

            double timeElapsedUntilFailure = ack.CombinedMessageTime.DeltaSigned(registerRequest.CombinedMessageTime);
            var failureInformation = new PttRegistrationFailureInfo(
                PttRegistrationError.Client,
                new Duration(timeElapsedUntilFailure, Unit.Second, true), (NORRIRA.Refinement.Utility.PttFailureReason)ack.FailReason);

            CreatePttRegistrationFailure(ack.UtcTime, failureInformation);
            return true;
        }

        private bool CheckRegistrationSuccessful()
        {
            SipRegisterRequestMessage registerRequest = _messages.RegisterRequestMessage;
            var availability = _messages.ServiceAvailabilityMessage as QualcommQChatQSPInfoServiceAvailableMessage;
            // Success needs an available message and an accept. The duration is taken up to the
            // availability message, while the outcome is stamped with the accept's UTC time.
            var ack = _messages.AckMessage as QualcommQChatQSPAckAcceptMessage;

            if (registerRequest == null || availability == null || ack == null)
            {
                return false;
            }

            double timeToCreate = availability.CombinedMessageTime.DeltaSigned(registerRequest.CombinedMessageTime);
            CreatePttRegistered(ack.UtcTime, new Duration(timeToCreate, Unit.Second, true));
            return true;
        }

        public PttRegisteredComposer()
        {
            _messages = new PttRegistrationMessages();
        }
    }
}
