/*
 * Builds a base task for derived composers that reacts to EquipmentDisconnect and RadioTechnology
 * elements. A disconnect always calls CreateOutOfContext at its time. A radio technology element
 * does so only when it is valid and not LTE. Every RadioTechnology element received, valid or not,
 * is then kept in LatestRadioTechnology for derived classes to read.
 */
using NORRIRA.IdentityRepository;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EvdoTxTotalLimitedComposer
        : NORRIRA.InformationElement.EvdoTxTotalLimitedComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                       OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                                                                                       OnRadioTechnology)
                );
            }
        }

        /// <summary>
        /// Holds the last RadioTechnology element received, including null or invalid ones, so it
        /// is not necessarily the last valid value.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get;
            private set;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false)
            {
                LatestRadioTechnology = ie;
                return;
            }

            // Example: a valid GSM element falls through to CreateOutOfContext and is then stored;
            // a valid LTE element is only stored.
            if(ie.Value == RadioTechnology.LTE)
            {
                LatestRadioTechnology = ie;
                return;
            }

            CreateOutOfContext(ie.UtcTime);
            LatestRadioTechnology = ie;
        }
    }
}
