/*
 * Keeps the most recent RadioTechnology element for derived composers, and on an equipment
 * disconnect calls CreateOutOfContext with the disconnect's UtcTime. Derived composers read
 * BaseComposerTask to get both handlers as one choice task, and read LatestRadioTechnology for the
 * last radio technology received. The base class has the same simple name as this class, so it has
 * to be written fully qualified.
 */
namespace NORRIRA.Refinement.Shared
{
    using Composer;
    using IdentityRepository;
    using InformationElement;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;

    [
        ComposerDependency(InformationElementIdentity.EquipmentDisconnect),
        ComposerDependency(InformationElementIdentity.RadioTechnology),
        ComposerDependency(InformationElementIdentity.EvdoCdmaFingerPilotPn)
   ]
    public abstract class CdmaFingerRtcOffsetComposer: NORRIRA.InformationElement.CdmaFingerRtcOffsetComposer
    {
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;
        /// <summary>
        /// Keeps its default value until the first matching RadioTechnology element arrives; each
        /// later one replaces it, and only OnRadioTechnology sets it.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return m_latestRadioTechnology;
            }
            private set
            {
                m_latestRadioTechnology = value;
            }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each Receive checks the element's identity as well as its type, so an element
                // reaches its handler only when both match.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology
                    )
                );
            }
        }

        /// <summary>
        /// Virtual so derived composers can extend it; an override that skips the base call also
        /// skips CreateOutOfContext.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }
    }
}
