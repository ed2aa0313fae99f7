/*
 * Gives derived TD-SCDMA HS-PDSCH BLER composers a shared choice task that reacts to two elements.
 * An equipment disconnect calls CreateOutOfContext at its UtcTime. A radio technology report
 * updates the stored LatestRadioTechnology. Both elements are declared as dependencies. Subclasses
 * can read LatestRadioTechnology but cannot set it; it changes only when a RadioTechnology element
 * passes through SharedComposerTask.
 */
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class TdscdmaHsPdschBlerComposer : NORRIRA.InformationElement.TdscdmaHsPdschBlerComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                    (
                        (ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology)),
                        OnRadioTechnology
                    )
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Starts as None, so subclasses see None until the first RadioTechnology element arrives.
        /// </summary>
        NORRIRA.IdentityRepository.RadioTechnology latestRadioTechnology = NORRIRA.IdentityRepository.RadioTechnology.None;
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology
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

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or out-of-context element resets the stored value to None instead of keeping
            // the previous technology.
            LatestRadioTechnology = ie.IsNotNullAndInContext() ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.None;
            // Tdscdma and None both leave the output untouched, so a missing or out-of-context
            // report ends nothing. Any other technology value calls CreateOutOfContext at the
            // report's time.
            if ((LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.Tdscdma) && (LatestRadioTechnology != NORRIRA.IdentityRepository.RadioTechnology.None))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
