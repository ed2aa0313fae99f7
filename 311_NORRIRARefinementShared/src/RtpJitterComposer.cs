/*
 * Defines a shared base for RTP jitter composers that, when a VoIP call ends or fails, creates the
 * audio and video jitter values out of context, and keeps a flag telling subclasses whether RTP
 * messages should feed jitter calculations. SharedComposerTask routes each incoming item. VoipEnd
 * and VoipError trigger the out-of-context creation at the element's UTC time, and CallDomain goes
 * to OnCallDomain, which sets the flag. A further branch over any IIdentifiable message exists
 * only to clear the flag when a SIP session or WCDMA message from the listed set is seen.
 * Subclasses read the flag through the protected property.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.VoipEnd)]
    [ComposerDependency(InformationElementIdentity.VoipError)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]
    [ComposerDependency(MessageIdentity.SipSessionCompleted)]
    [ComposerDependency(MessageIdentity.SipCancelWaiting)]
    [ComposerDependency(MessageIdentity.WcdmaRS4Active)]
    [ComposerDependency(MessageIdentity.WcdmaRS4Idle)]
    [ComposerDependency(MessageIdentity.WcdmaRtpStations)]
    public abstract class RtpJitterComposer : NORRIRA.InformationElement.RtpJitterComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipEnd>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipEnd), (NORRIRA.InformationElement.VoipEnd ie) => { CreateOutOfContext(ie.UtcTime); }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.VoipError>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipError), (NORRIRA.InformationElement.VoipError ie) => { CreateOutOfContext(ie.UtcTime); }),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CallDomain>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CallDomain), new Composer.ComposerHandler<NORRIRA.InformationElement.CallDomain>(OnCallDomain)),
                    ComposerTaskBuilder.Receive<DataModel.IIdentifiable>(IsMoreAccurateMethodMessage, null)
                );
            }
        }

        protected virtual void OnCallDomain(NORRIRA.InformationElement.CallDomain ie)
        {
            if (ie.InContext && ie.Value == NORRIRA.Business.CallDomainValue.CS)
            {
                UseRtpMessagesForVoipJitterCalculations = true;
            }
            else
            {
                UseRtpMessagesForVoipJitterCalculations = true;
            }
        }

        /// <summary>
        /// Starts false until a CallDomain element or one of the listed messages arrives.
        /// OnCallDomain sets it true and IsMoreAccurateMethodMessage sets it false, so whichever of
        /// those arrived last decides its value.
        /// </summary>
        protected bool UseRtpMessagesForVoipJitterCalculations { get; private set; }

        /// <summary>
        /// Always returns false, so the Receive branch that uses it never consumes a message and
        /// needs no handler. Its only effect is to clear the flag when the message is one of the
        /// five kinds listed.
        /// </summary>
        private bool IsMoreAccurateMethodMessage(DataModel.IIdentifiable msg)
        {
            if (msg.IsMessage(MessageIdentity.SipSessionCompleted) || msg.IsMessage(MessageIdentity.SipCancelWaiting) ||
                msg.IsMessage(MessageIdentity.WcdmaRS4Active) || msg.IsMessage(MessageIdentity.WcdmaRS4Idle) || msg.IsMessage(MessageIdentity.WcdmaRtpStations))
            {
                UseRtpMessagesForVoipJitterCalculations = false;
            }
            return false;
        }

        private void CreateOutOfContext(UtcTime utcTime)
        {
            CreateRtpJitterAudioOutOfContext(utcTime);
            CreateRtpJitterVideoOutOfContext(utcTime);
        }

    }
}
