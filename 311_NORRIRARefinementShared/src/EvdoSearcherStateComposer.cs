/*
 * Closes the inherited EV-DO searcher state on any equipment disconnect at that element's UTC
 * time, and records every radio technology element in LatestRadioTechnology without closing
 * anything. Both receives sit in one choice task exposed as BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoSearcherStateComposer : NORRIRA.InformationElement.EvdoSearcherStateComposer
    {
        protected EvdoSearcherStateComposer()
            : base()
        { }

        /// <summary>
        /// Null until the first radio technology element arrives; only OnRadioTechnology writes it.
        /// </summary>
        private RadioTechnology m_latestRadioTechnology = null;
        public RadioTechnology LatestRadioTechnology
        {
            get { return m_latestRadioTechnology; }
            private set { m_latestRadioTechnology = value; }
        }

        /// <summary>
        /// Not virtual; a new choice is built on each get, so a derived composer has to use it
        /// explicitly for these handlers to run.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No validity check: every matching disconnect closes the searcher state.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Stored without any check, and a technology change does not close the value here,
            // unlike EvdoRxPowerComposer.
            LatestRadioTechnology = ie;
        }
    }
}
