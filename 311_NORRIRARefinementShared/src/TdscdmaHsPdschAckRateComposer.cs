/*
 * Supplies a TD-SCDMA HS-PDSCH ACK rate composer with a task that emits out-of-context outputs
 * when the data stops applying. Each equipment disconnect element emits one at its UTC time. Each
 * radio technology element updates LatestRadioTechnology, which subclasses can read. An
 * out-of-context output follows only when that technology is known and is not TD-SCDMA.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;


    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsPdschAckRateComposer : NORRIRA.InformationElement.TdscdmaHsPdschAckRateComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                  new IComposerTask[]{
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect),
                       ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)),
                        OnRadioTechnology)});
            }
        }

        /// <summary>
        /// Set only by OnRadioTechnology; it falls back to Unknown when the last radio technology
        /// element was null or out of context.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.Unknown;
            //create out information element
            if (LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Td_Scdma && LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Unknown)
            {
                // For example, an in-context Td_Scdma value emits nothing, and an out-of-context
                // element becomes Unknown and also emits nothing, while any other in-context value
                // emits an out-of-context output.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
