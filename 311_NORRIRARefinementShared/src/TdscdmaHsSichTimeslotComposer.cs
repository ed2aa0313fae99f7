/*
 * Base for TD-SCDMA HS-SICH timeslot composers. It accepts radio technology reports (98305 is
 * 0x18001) and equipment disconnects of identity 0x801F. Unlike the CRC count bases, a technology
 * report here only updates LatestRadioTechnology and never creates an out-of-context value; only a
 * disconnect does, through OnEquipmentDisconnect.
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
    /// TdscdmaHsSichTimeslotComposer
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x801F)]
    [ComposerDependency((InformationElementIdentity)0x18001)]
    public abstract class TdscdmaHsSichTimeslotComposer : NORRIRA.InformationElement.TdscdmaHsSichTimeslotComposer
    {
        private RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnologyElement>(ie => ie.IsInformationElement((InformationElementIdentity)98305), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity)0x801F), OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// Virtual, so a derived composer can replace this reaction. An override that does not call
        /// the base version skips CreateOutOfContext.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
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

        protected void OnRadioTechnology(NORRIRA.Refinement.InformationElement.InformationElement<RadioTechnologyElement, RadioTechnology> ie)
        {
            // A null or out-of-context element resets the stored technology to None; no other
            // action follows.
            LatestRadioTechnology = (DomainInformationElement.IsNotNullAndInContext(ie)) ? ie.Value : RadioTechnology.None;
        }
    }
}
