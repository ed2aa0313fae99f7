/*
 * Base class for an EVDO init-state composer that calls CreateOutOfContext on equipment disconnect
 * and on any valid radio technology other than Evdo. It also keeps the last radio technology
 * element received. BaseComposerTask wraps the two receivers in a ComposerTaskBuilder.Choice for
 * derived classes.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoInitStateComposer : NORRIRA.InformationElement.EvdoInitStateComposer
    {
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Unlike in the sibling composers, the setter here is public, so code outside the class
        /// can replace the stored element without going through OnRadioTechnology.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            set
            {
                this.latestRadioTechnology = value;
            }
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                var list = new IComposerTask[2];

                list[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology);
                list[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect);
                return ComposerTaskBuilder.Choice(list);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A valid element with a value other than Evdo calls CreateOutOfContext at its
            // UtcTime. A valid Evdo element, or a null or invalid one, leaves the context alone.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // This is stored whatever the check decided, including null or invalid elements.
            this.LatestRadioTechnology = ie;
        }
    }
}
