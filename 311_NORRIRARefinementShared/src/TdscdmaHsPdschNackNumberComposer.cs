/*
 * Supplies a TD-SCDMA HS-PDSCH NACK number composer with a task that reacts to two kinds of
 * element. An equipment disconnect always emits an out-of-context output at its UTC time. A radio
 * technology element first records its value in LatestRadioTechnology and then emits an
 * out-of-context output only for a known technology other than TD-SCDMA.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaHsPdschNackNumberComposer : NORRIRA.InformationElement.TdscdmaHsPdschNackNumberComposer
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
        /// Readable by subclasses and written only by OnRadioTechnology; it becomes Unknown
        /// whenever the incoming element is null or out of context.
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
                // Neither Td_Scdma nor Unknown triggers this, so an unusable radio technology
                // element never ends the output on its own.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
