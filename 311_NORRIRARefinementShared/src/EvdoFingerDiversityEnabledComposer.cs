/*
 * Keeps the latest EV-DO finger searcher state and the latest RadioTechnology element for derived
 * composers, and on an equipment disconnect calls CreateOutOfContext with the disconnect's
 * UtcTime. BaseComposerTask joins the three handlers in one ComposerTaskBuilder choice, so derived
 * composers can read LatestEvdoSearcherState and LatestRadioTechnology when they compose their own
 * output. The base class shares this class's simple name, so it is written fully qualified.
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
        ComposerDependency(InformationElementIdentity.EvdoFingerSearcherState),
        ComposerDependency(InformationElementIdentity.EvdoCdmaFingerPilotPn)
   ]
    public abstract class EvdoFingerDiversityEnabledComposer: NORRIRA.InformationElement.EvdoFingerDiversityEnabledComposer
    {
        private NORRIRA.InformationElement.EvdoSearcherState m_latestEvdoSearcherState;
        /// <summary>
        /// Set only from EvdoSearcherState elements whose identity is EvdoFingerSearcherState; it
        /// keeps its default value until the first one arrives, and each later one replaces it.
        /// </summary>
        public NORRIRA.InformationElement.EvdoSearcherState LatestEvdoSearcherState
        {
            get
            {
                return m_latestEvdoSearcherState;
            }
            private set
            {
                m_latestEvdoSearcherState = value;
            }
        }

        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;
        /// <summary>
        /// Replaced by each RadioTechnology element received, and keeps its default value before
        /// the first one.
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
                // Each Receive runs its handler only when the element is of the given type and
                // also passes the identity check, and the getter builds this choice again on each
                // read.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<EvdoSearcherState>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EvdoFingerSearcherState),
                        OnEvdoSearcherState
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
        /// Virtual so derived composers can add to it; an override that leaves out the base call
        /// stops CreateOutOfContext from being called on a disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEvdoSearcherState(EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }
    }
}
