/*
 * Shared base for HS-PDSCH CRC total count composers. It listens for the equipment disconnect of
 * identity 0x801F and for radio technology reports (98305 is 0x18001), the identities in its
 * ComposerDependency attributes. Either a disconnect or a known technology other than TdScdma
 * leads to CreateOutOfContext at the element's UTC time. The last reported technology stays
 * readable by derived classes.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;
    using RadioTechnologyElement = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// TdscdmaHsPdschCrcTotalCountComposer
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x801F)]
    [ComposerDependency((InformationElementIdentity)0x18001)]
    public abstract class TdscdmaHsPdschCrcTotalCountComposer : NORRIRA.InformationElement.TdscdmaHsPdschCrcTotalCountComposer
    {
        private RadioTechnology latestRadioTechnology;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity)0x801F), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnologyElement>(ie => ie.IsInformationElement((InformationElementIdentity)98305), OnRadioTechnology)
                );
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            private set
            {
                latestRadioTechnology = value;
            }
        }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnologyElement ie)
        {
            // If the element is null or not in context, the stored technology becomes None.
            LatestRadioTechnology = (DomainInformationElement.IsNotNullAndInContext(ie))? ie.Value : RadioTechnology.None;

            // TdScdma and None both pass through silently, so only a switch to another known
            // technology ends the count's context.
            if (LatestRadioTechnology != RadioTechnology.TdScdma && LatestRadioTechnology != RadioTechnology.None)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
