/*
 * Keeps the latest radio technology and CDMA phone state for an AMPS signal-strength composer.
 * When either one takes a value outside its accepted set, or equipment disconnects, it ends the
 * current reading through CreateOutOfContext. BaseComposerTask builds a Choice that sends each
 * arriving element to its handler by identity predicate. The two Latest properties are the only
 * shared state, and subclasses read them.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class AmpsRssiComposer : NORRIRA.InformationElement.AmpsRssiComposer
    {
        /// <summary>
        /// Each predicate selects elements by information element identity and pairs with one
        /// ComposerDependency attribute above.
        /// </summary>
        private static readonly Predicate<IIdentifiable> PredicateEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> PredicateRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
        private static readonly Predicate<IIdentifiable> PredicateCdmaPhoneState = ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState);

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(PredicateCdmaPhoneState, OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(PredicateRadioTechnology, OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(PredicateEquipmentDisconnect, OnEquipmentDisconnect)
                    );
            }
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected CdmaPhoneState LatestCdmaPhoneState { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid element is classified; a null or invalid one skips the switch, ends
            // nothing and is still stored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case NORRIRA.IdentityRepository.RadioTechnology.Amps:
                    case NORRIRA.IdentityRepository.RadioTechnology.SystemAcquisition:
                        LatestRadioTechnology = ie;
                        break;
                    // Any other valid technology ends the reading at that element's UtcTime and is
                    // then stored like the accepted ones.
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

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                var value = ie.Value;
                switch (value)
                {
                    // These three states end the reading, then fall out of the switch to the store
                    // below.
                    case CdmaPhoneStateValue.Initialization:
                    case CdmaPhoneStateValue.CdmaSystemAcquisition:
                    case CdmaPhoneStateValue.CdmaSystemDetermination:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                    // Idle ends nothing but still reaches the store below.
                    case CdmaPhoneStateValue.Idle:
                        break;
                    // Every other valid state is stored here and returns early, so the store below
                    // serves only the cases above and null or invalid elements.
                    default:
                        LatestCdmaPhoneState = ie;
                        return;
                }
            }
            LatestCdmaPhoneState = ie;
        }

        /// <summary>
        /// Disconnect ends the reading but leaves both stored elements unchanged.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
