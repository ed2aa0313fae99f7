/*
 * Base composer with two inputs: an equipment-disconnect element leads to a call to the base
 * class's CreateOutOfContext at that element's UTC time, and a CdmaRfMode element becomes the
 * latest mode exposed to derived classes through LatestCdmaRfMode.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x801F), ComposerDependency((InformationElementIdentity) 0x18011)]
    public abstract class CdmaRlpTxChannelBitrateConfigurationComposer : NORRIRA.InformationElement.CdmaRlpTxChannelBitrateConfigurationComposer
    {
        /// <summary>
        /// Keeps its default value until the first CdmaRfMode is received; only OnCdmaRfMode writes
        /// it, through the private setter.
        /// </summary>
        private CdmaRfMode latestCdmaRfMode;

        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // BaseComposerTask is not virtual here, so a derived class can use it but not
                // override it; each read returns a fresh Choice of the two Receive tasks.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) 0x801F), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<CdmaRfMode>(ie => ie.IsInformationElement((InformationElementIdentity) 0x18011), new ComposerHandler<CdmaRfMode>(this.OnCdmaRfMode)) });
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

        protected CdmaRlpTxChannelBitrateConfigurationComposer()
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
    }
}
