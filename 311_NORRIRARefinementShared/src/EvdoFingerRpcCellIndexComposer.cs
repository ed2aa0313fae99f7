/*
 * Keeps the latest RadioTechnology element for derived composers and, when an equipment disconnect
 * arrives, calls CreateOutOfContext with the disconnect's UtcTime. BaseComposerTask gives derived
 * composers both handlers as one ComposerTaskBuilder choice. The base class shares this class's
 * simple name, so it is written fully qualified.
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
    public abstract class EvdoFingerRpcCellIndexComposer: NORRIRA.InformationElement.EvdoFingerRpcCellIndexComposer
    {
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;
        /// <summary>
        /// Holds its default value until a RadioTechnology element is received; each new one
        /// replaces the last, and only OnRadioTechnology sets it.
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
                // Each Receive requires both the element type and the matching identity before its
                // handler runs, and this choice is built again on every read of the getter.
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
        /// Virtual so derived composers can extend it; an override that drops the base call stops
        /// CreateOutOfContext from being called.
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
