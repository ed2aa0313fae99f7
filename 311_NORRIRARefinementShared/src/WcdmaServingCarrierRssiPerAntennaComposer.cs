/*
 * Base for WCDMA per-antenna RSSI composers. It reacts to disconnect, RRC state and radio
 * technology by marking the output out of context. It also keeps the latest RRC state and radio
 * technology so that subclasses can check them before creating values.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaServingCarrierRssiPerAntennaComposer : NORRIRA.InformationElement.WcdmaServingCarrierRssiPerAntennaComposer
    {
        /// <summary>
        /// Both properties are null until the first matching element arrives.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected RrcState LatestRrcState { get; private set; }

        protected IComposerTask BaseComposerTask { get { return
            ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(  ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RrcState>(  ie => ie.IsInformationElement(InformationElementIdentity.RrcState),  OnRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(  ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),  OnRadioTechnology)); } }

        /// <summary>
        /// Because this method is virtual, an override replaces the out-of-context mark unless it
        /// calls the base.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(RrcState ie)
        {
            // The state is stored before the context check, so subclasses also see states that
            // were not in context.
            LatestRrcState = ie;
            if(!Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid radio technology does not trigger out of context here. Only a valid
            // non-WcdmaFdd value does.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)
                && ie.Value != IdentityRepository.RadioTechnology.WcdmaFdd)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // The element is stored even when it is invalid.
            LatestRadioTechnology = ie;
        }
    }
}
