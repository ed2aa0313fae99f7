/*
 * Supplies a TD-SCDMA HS-PDSCH NACK rate composer with a task that handles equipment disconnect
 * and radio technology elements. A disconnect emits an out-of-context output at its UTC time. A
 * radio technology element refreshes LatestRadioTechnology and emits an out-of-context output only
 * when the technology is known and is not TD-SCDMA.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsPdschNackRateComposer : NORRIRA.InformationElement.TdscdmaHsPdschNackRateComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]{
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect),
                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)),
                        OnRadioTechnology)});
            }
        }

        /// <summary>
        /// Holds the most recent usable technology, or Unknown after a null or out-of-context
        /// element, and is exposed read-only to subclasses.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {

            LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            // Unknown is excluded along with Td_Scdma, so a missing or out-of-context technology
            // emits nothing.
            if (LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Td_Scdma && LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Unknown)
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }
        }
    }
}
