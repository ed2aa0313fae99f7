/*
 * Tracks radio technology, EPS RRC state and equipment disconnect elements for downlink MAC
 * throughput. It calls CreateOutOfContext at the incoming element's UtcTime when the equipment
 * disconnects, when a valid radio technology other than Lte arrives, or when the RRC state is out
 * of context or not Connected. The abstract class exposes BaseComposerTask and the last-seen
 * elements to derived classes. The three ComposerDependency attributes name the same identities
 * the task receives.
 */
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsMacThroughputDownlinkComposer : NORRIRA.InformationElement.EpsMacThroughputDownlinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive pairs an identity predicate with its handler, and Choice is called
                // again on every read of this property.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState)
                   );
            }
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EpsRrcState LatestEpsRrcState { get; private set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid element skips the call but is still stored below, so
            // LatestRadioTechnology can hold it.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Only an in-context Connected state avoids the call, and the element is stored either
            // way.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEpsRrcState = ie;
        }

    }
}
