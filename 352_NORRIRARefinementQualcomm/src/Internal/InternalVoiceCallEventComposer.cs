/*
 * Turns Qualcomm call-manager call-event messages into internal voice call events, and tracks the
 * current radio technology from a separate information element. OnActivate offers a choice of two
 * receive tasks. Radio technology elements update a cached field. Call-event messages are decoded,
 * filtered to voice call types, then sent by event code to attempt, connected or end handling.
 * Each event is stamped with the radio technology received last, so an event that arrives before
 * any technology element uses the field's initial value.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.CallControl;


namespace NORRIRA.Refinement.Qualcomm.Internal
{
    /// <summary>
    /// Both composers in this project declare the same producer identity, 4082. The dependencies
    /// name the one call-event message and the one information element that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)27585)]
    [ComposerDependency((InformationElementIdentity)98305)]
    public class InternalVoiceCallEventComposer : NORRIRA.InformationElement.InternalVoiceCallEventComposer
    {
        /// <summary>
        /// Holds the radio technology seen last and is copied into every event created after it.
        /// OnRadioTechnology sets it to Unknown instead when the element is null or out of context.
        /// </summary>
        private NORRIRA.IdentityRepository.RadioTechnology radioTechnology;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                                  {
                                                      ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                                                          new Predicate<IIdentifiable>(
                                                              (IIdentifiable ie) =>
                                                              ie.IsInformationElement(
                                                                  InformationElementIdentity.RadioTechnology)),
                                                          OnRadioTechnology),
                                                      ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
                                                          new Predicate<IIdentifiable>(
                                                              (IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommCmCallEvent)),
                                                          OnQualcommCmCallEvent)
                                                  });
        }

        /// <summary>
        /// Returns a fresh instance with its own radioTechnology field, so no cached technology
        /// carries over to it.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalVoiceCallEventComposer();
        }

        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            // A message that fails to decode, or whose call type is not one of the voice types, is
            // dropped without creating any event.
            if (msg.TryDecodeMessage() && IsCallTypeVoice(msg))
            {
                // Codes 0 and 5 both count as an attempt, and codes 3 and 59 both count as an end.
                // Any other code produces nothing.
                switch ((long)msg.CallEvent)
                {
                    case 0:
                    case 5:
                        this.ProcessCallAttempt(msg);
                        return;
                    case 6:
                        this.ProcessCallConnected(msg);
                        return;
                    case 3:
                    case 59:
                        this.ProcessCallEnd(msg);
                        return;
                    default:
                        return;
                }
            }
        }

        private void ProcessCallAttempt(QualcommCmCallEvent msg)
        {
            this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateCallAttempt(this.radioTechnology, ConvertToCallDirection(msg.CallDirection), msg.CallId));
        }

        private void ProcessCallConnected(QualcommCmCallEvent msg)
        {
            this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateCallEstablished(this.radioTechnology, ConvertToCallDirection(msg.CallDirection), msg.CallId));
        }

        private void ProcessCallEnd(QualcommCmCallEvent msg)
        {
            // Duration stays InvalidValue unless both timestamps are set, which means neither is 0
            // nor 4294967295 (uint.MaxValue).
            Duration duration = Duration.InvalidValue;

            if (msg.CallEndTime != 0 && msg.CallEndTime != 4294967295 && msg.CallConnectTime != 0 && msg.CallConnectTime != 4294967295)
            {
                // Example: a connect time of 100 and an end time of 160 give a duration of 60
                // seconds.
                double seconds = msg.CallEndTime - msg.CallConnectTime;
                duration = Duration.FromSeconds(seconds);
            }

            CallDirection callDirection = InternalVoiceCallEventComposer.ConvertToCallDirection(msg.CallDirection);

            // A system mode of 0 goes straight to block-or-drop before the end status is read.
            if (msg.SystemMode == 0)
            {
                this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateBlockOrDrop(this.radioTechnology, duration, callDirection, msg.CallId));
                return;
            }

            // Only end statuses 25 and 104 (normal cause) and 29 (busy cause) count as a mobile
            // disconnect. Every other status, known or not, is reported as block-or-drop, with the
            // same duration and direction.
            switch ((long)msg.EndStatus)
            {
                case 25:
                case 104:
                    this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateCallEnd(this.radioTechnology, duration, callDirection, msg.CallId, CallEndType.MobileDisconnect, CallEndCause.Normal));
                    break;
                case 29:
                    this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateCallEnd(this.radioTechnology, duration, callDirection, msg.CallId, CallEndType.MobileDisconnect, CallEndCause.Busy));
                    break;
                default:
                    this.Create(msg.UtcTime, InternalVoiceCallEventValue.CreateBlockOrDrop(this.radioTechnology, duration, callDirection, msg.CallId));
                    break;
            }
        }

        /// <summary>
        /// Accepts call types 0, 1, 9 and 11 and rejects every other value, so messages of any
        /// other type never reach the event switch.
        /// </summary>
        private static bool IsCallTypeVoice(QualcommCmCallEvent msg)
        {
            if (((long)msg.CallType == 0) || ((long)msg.CallType == 9) || ((long)msg.CallType == 1) || ((long)msg.CallType == 11))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps 1 to mobile-originated and 2 to mobile-terminated. Any other raw value, including
        /// 0, yields Unknown rather than an error.
        /// </summary>
        private static CallDirection ConvertToCallDirection(uint callDirection)
        {
            switch (callDirection)
            {
                case 1:
                    {
                        return CallDirection.MobileOriginated;
                    }
                case 2:
                    {
                        return CallDirection.MobileTerminated;
                    }
            }

            return CallDirection.Unknown;
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology technology)
        {
            // A null or out-of-context element resets the cached technology to Unknown instead of
            // keeping the previous value.
            this.radioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(technology) ? technology.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
        }
    }
}
