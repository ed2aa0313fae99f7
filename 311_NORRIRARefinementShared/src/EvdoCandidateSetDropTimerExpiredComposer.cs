/*
 * Keeps the most recent CDMA candidate-set channel/pilot PN list and radio technology so
 * subclasses can find where a channel/pilot PN pair sits in that set. BaseComposerTask sends
 * disconnect, radio-technology and candidate-set elements to their receivers. A disconnect, a
 * valid non-Cdma1x technology or a candidate set that is not in context each emits out of context
 * at the element's time. FindPilotSetByChannelNumberPilotPn reads the stored set and returns -1
 * while no in-context set is held.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn)]
    public abstract class EvdoCandidateSetDropTimerExpiredComposer : NORRIRA.InformationElement.EvdoCandidateSetDropTimerExpiredComposer
    {
        //*******************************
        //Resources            
        //*******************************

        #region Resource

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<RadioTechnology>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<InternalCdmaCandidateSetChannelPilotPn>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaCandidateSetChannelPilotPn),
                        OnInternalCdmaCandidateSetChannelPilotPn
                    )
                );
            }
        }

        protected InternalCdmaCandidateSetChannelPilotPn LatestInternalCdmaCandidateSetChannelPilotPn { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        #endregion

        //  Provided method
        //

        protected int FindPilotSetByChannelNumberPilotPn(CdmaChannelPilotPn channelPilotPn)
        {
            // -1 is the result when no in-context candidate set is stored.
            var pilotSet = -1;

            if (LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext())
            {
                // Example: with a stored set [A, B, C], looking up B gives 1; the position comes
                // straight from the set's IndexOf.
                pilotSet = LatestInternalCdmaCandidateSetChannelPilotPn.Value.IndexOf(channelPilotPn);
            }

            return pilotSet;
        }
        
        //  Receivers
        //

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid element other than Cdma1x emits out of context; the element is stored
            // in every case.
            if (ie.IsNotNullAndIsValid() && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma1x))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // A set that is not in context is still stored, so FindPilotSetByChannelNumberPilotPn
            // returns -1 until an in-context set replaces it.
            LatestInternalCdmaCandidateSetChannelPilotPn = ie;
        }

    }
}
