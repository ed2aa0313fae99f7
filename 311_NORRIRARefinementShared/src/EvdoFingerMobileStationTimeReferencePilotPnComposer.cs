/*
 * Keeps the most recent RadioTechnology element and calls CreateOutOfContext with the disconnect's
 * UtcTime when an equipment disconnect arrives. Derived composers get both handlers as a single
 * choice task through BaseComposerTask. The base class has the same simple name, so it is written
 * fully qualified.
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
        ComposerDependency(InformationElementIdentity.RadioTechnology)
   ]
    public abstract class EvdoFingerMobileStationTimeReferencePilotPnComposer: NORRIRA.InformationElement.EvdoFingerMobileStationTimeReferencePilotPnComposer
    {
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;
        /// <summary>
        /// Keeps its default value until the first RadioTechnology element arrives; later ones
        /// overwrite it, and only OnRadioTechnology can set it.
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
                // An element reaches a handler only if it has the Receive's type and passes its
                // identity check; the getter builds this choice on each read.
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
        /// Virtual so derived composers can extend it; leaving out the base call in an override
        /// means CreateOutOfContext is not called.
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
