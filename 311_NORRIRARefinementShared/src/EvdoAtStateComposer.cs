/*
 * Base class for an EVDO AT-state composer that watches radio technology and equipment disconnect
 * elements and calls CreateOutOfContext when either shows that the current state no longer
 * applies. BaseComposerTask bundles the two receivers for derived classes to use. The radio
 * technology handler keeps the last element it got, which subclasses read through
 * LatestRadioTechnology.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The two dependencies match the two element identities that BaseComposerTask receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoAtStateComposer : NORRIRA.InformationElement.EvdoAtStateComposer
    {
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                var list = new IComposerTask[2];

                // Each get builds new receivers, and each predicate passes only elements whose
                // identity matches the handler's type.
                list[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology);
                list[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect);
                return ComposerTaskBuilder.Choice(list);
            }
        }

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
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                NORRIRA.IdentityRepository.RadioTechnology value = ie.Value;
                // Only EvdoRevA keeps the context. For example, a valid Evdo element differs from
                // EvdoRevA and so calls CreateOutOfContext at its UtcTime, unlike the sibling
                // composers, which test for Evdo.
                if (value != NORRIRA.IdentityRepository.RadioTechnology.EvdoRevA)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }

            // This is stored even when the element is null or invalid, so LatestRadioTechnology is
            // always the last element handled.
            this.LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
