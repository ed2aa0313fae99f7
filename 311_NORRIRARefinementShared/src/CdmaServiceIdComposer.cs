/*
 * Base composer that tracks two pieces of state for derived classes, the latest CdmaRfMode and the
 * latest EvdoAtState, each replaced whenever a matching element arrives. An equipment-disconnect
 * element calls the base class's CreateOutOfContext at its UTC time. This class itself passes no
 * value to any base Create method.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x18011), ComposerDependency((InformationElementIdentity) 0xe000), ComposerDependency((InformationElementIdentity) 0x801F)]
    public abstract class CdmaServiceIdComposer : NORRIRA.InformationElement.CdmaServiceIdComposer
    {
        /// <summary>
        /// Both cached elements keep their default value until the first of their kind arrives, and
        /// each is replaced independently, so one may be current while the other is still unset.
        /// </summary>
        private CdmaRfMode latestCdmaRfMode;
        private EvdoAtState latestEvdoAtState;

        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // Three Receive tasks, one per identity in the ComposerDependency attributes; the
                // order in the Choice differs from the attribute order.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) 0x801F), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement((InformationElementIdentity) 0xe000), new ComposerHandler<EvdoAtState>(this.OnEvdoAtState)), ComposerTaskBuilder.Receive<CdmaRfMode>(ie => ie.IsInformationElement((InformationElementIdentity) 0x18011), new ComposerHandler<CdmaRfMode>(this.OnCdmaRfMode)) });
            }
        }

        protected CdmaRfMode LatestCdmaRfMode
        {
            get
            {
                return this.latestCdmaRfMode;
            }
            private set
            {
                this.latestCdmaRfMode = value;
            }
        }

        protected EvdoAtState LatestEvdoAtState
        {
            get
            {
                return this.latestEvdoAtState;
            }
            private set
            {
                this.latestEvdoAtState = value;
            }
        }

        protected CdmaServiceIdComposer()
        {
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            this.LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            this.LatestEvdoAtState = ie;
        }
    }
}
