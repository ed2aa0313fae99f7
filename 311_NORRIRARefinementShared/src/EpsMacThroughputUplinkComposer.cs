/*
 * Mirrors the downlink composer for uplink MAC throughput. It receives equipment disconnect, radio
 * technology and EPS RRC state elements and calls CreateOutOfContext at the element's UtcTime on a
 * disconnect, on a valid non-Lte technology, or on an RRC state that is not an in-context
 * Connected one. The last radio technology and RRC state are kept in protected properties, and
 * BaseComposerTask hands the combined receive task to derived classes.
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
    public abstract class EpsMacThroughputUplinkComposer : NORRIRA.InformationElement.EpsMacThroughputUplinkComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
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

        /// <summary>
        /// Assigned only by the handler below, after any out-of-context call, so it may hold a
        /// non-Lte or invalid element.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EpsRrcState LatestEpsRrcState { get; private set; }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // For example, a valid Lte element makes no call, and an invalid element of any value
            // makes no call either.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Either condition alone triggers the call; for example, an in-context Idle state
            // still does.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEpsRrcState = ie;
        }
    }
}
