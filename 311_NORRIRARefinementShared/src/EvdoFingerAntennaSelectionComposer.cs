/*
 * Keeps the most recent RadioTechnology and EV-DO finger pilot PN elements for derived composers
 * to read, and on an equipment disconnect calls CreateOutOfContext with the disconnect's UtcTime.
 * BaseComposerTask joins the three handlers in one choice task built with ComposerTaskBuilder, and
 * each handler either stores its element or reacts to the disconnect. The base class has the same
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
    public abstract class EvdoFingerAntennaSelectionComposer: NORRIRA.InformationElement.EvdoFingerAntennaSelectionComposer
    {
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology;
        /// <summary>
        /// Keeps its default value until the first RadioTechnology element arrives; a later element
        /// overwrites it, and only OnRadioTechnology sets it.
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

        private NORRIRA.InformationElement.CdmaFingerPilotPn m_latestCdmaFingerPilotPn;
        /// <summary>
        /// Filled only from CdmaFingerPilotPn elements that carry the EvdoCdmaFingerPilotPn
        /// identity, so a CdmaFingerPilotPn under any other identity is not stored here; it keeps
        /// its default value until the first match arrives.
        /// </summary>
        public NORRIRA.InformationElement.CdmaFingerPilotPn LatestCdmaFingerPilotPn
        {
            get
            {
                return m_latestCdmaFingerPilotPn;
            }
            private set
            {
                m_latestCdmaFingerPilotPn = value;
            }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The getter builds the choice afresh on each read, and each Receive needs both
                // the element type and the matching identity before its handler runs.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<CdmaFingerPilotPn>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EvdoCdmaFingerPilotPn),
                        OnCdmaFingerPilotPn
                    ),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// Virtual so derived composers can extend disconnect handling; an override that omits the
        /// base call no longer calls CreateOutOfContext.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }

        private void OnCdmaFingerPilotPn(CdmaFingerPilotPn ie)
        {
            LatestCdmaFingerPilotPn = ie;
        }
    }
}
