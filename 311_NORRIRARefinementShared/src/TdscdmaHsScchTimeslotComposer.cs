/*
 * Gives derived TD-SCDMA HS-SCCH timeslot composers a shared task that handles equipment
 * disconnects and radio technology reports. A disconnect calls CreateOutOfContext at its UtcTime.
 * A radio technology report only records its value in LatestRadioTechnology and produces no output
 * itself, which leaves any decision based on the technology to subclasses.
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

    public abstract class TdscdmaHsScchTimeslotComposer : NORRIRA.InformationElement.TdscdmaHsScchTimeslotComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie =>ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)),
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

        /// <summary>
        /// Holds None until the first RadioTechnology element is received; subclasses can read it,
        /// but only OnRadioTechnology writes it.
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

        /// <summary>
        /// Virtual, so a subclass may replace the disconnect handling; an override that skips the
        /// base call drops the CreateOutOfContext step.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Null or out-of-context reports reset the value to None rather than keeping the
            // earlier technology.
            LatestRadioTechnology = ie.IsNotNullAndInContext() ? ie.Value : NORRIRA.IdentityRepository.RadioTechnology.None;
        }
    }
}
