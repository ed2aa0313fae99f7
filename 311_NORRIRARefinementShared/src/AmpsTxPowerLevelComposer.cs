/*
 * Keeps the latest radio technology and CDMA phone state for an AMPS transmit-power composer in
 * public properties. It ends the current reading through CreateOutOfContext on a disconnect, or on
 * a valid radio technology other than Amps or SystemAcquisition. BaseComposerTask sends each
 * element to its handler through a Choice of identity-predicate receivers. Phone state is only
 * recorded here and never ends a reading.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class AmpsTxPowerLevelComposer : NORRIRA.InformationElement.AmpsTxPowerLevelComposer
    {
        /// <summary>
        /// Each predicate pairs with one ComposerDependency attribute and selects elements by
        /// identity.
        /// </summary>
        private static readonly Predicate<IIdentifiable> PredicateEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> PredicateRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
        private static readonly Predicate<IIdentifiable> PredicateCdmaPhoneState = ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState);

        public RadioTechnology LatestRadioTechnology { get; private set; }

        public CdmaPhoneState LatestCdmaPhoneState { get; private set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(PredicateEquipmentDisconnect, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(PredicateRadioTechnology, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(PredicateCdmaPhoneState, OnCdmaPhoneState)
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or invalid technology skips classification and is stored without ending
            // anything.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case IdentityRepository.RadioTechnology.Amps:
                    case IdentityRepository.RadioTechnology.SystemAcquisition:
                        LatestRadioTechnology = ie;
                        break;
                    // Any other valid technology ends the reading at its own UtcTime and is then
                    // stored as well.
                    default:
                        CreateOutOfContext(ie.UtcTime);
                        LatestRadioTechnology = ie;
                        break;
                }
            }
            else
            {
                LatestRadioTechnology = ie;
            }
        }

        /// <summary>
        /// Every phone state, null or invalid ones included, replaces the previous one without
        /// checks.
        /// </summary>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            LatestCdmaPhoneState = ie;
        }
    }
}
