/*
 * Base class for an EVDO session-state composer that calls CreateOutOfContext on equipment
 * disconnect and on any valid radio technology other than Evdo. BaseComposerTask offers both
 * receivers through ComposerTaskBuilder.Choice. The last radio technology element handled is kept
 * for subclasses, which read it through LatestRadioTechnology.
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
    public abstract class EvdoSessionStateComposer : NORRIRA.InformationElement.EvdoSessionStateComposer
    {
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                var list = new IComposerTask[2];

                // The receivers are built new on each get. Each predicate passes only elements of
                // its own identity.
                list[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect);
                list[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology);
                return ComposerTaskBuilder.Choice(list);
            }
        }

        /// <summary>
        /// Only OnRadioTechnology sets this, because the setter is private. It holds the last
        /// element handled, valid or not.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // For example, a valid Evdo element changes nothing, while a valid element of any
            // other value calls CreateOutOfContext. A null or invalid element skips the check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // This is stored after the check, so even an element that ended the context becomes
            // the latest one.
            this.LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
