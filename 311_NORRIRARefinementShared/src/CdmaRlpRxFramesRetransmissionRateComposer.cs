/*
 * Base composer that reacts to two inputs: an equipment-disconnect element makes it call the base
 * class's CreateOutOfContext at that element's UTC time, and each CdmaRfMode element replaces the
 * stored latest mode, which derived classes read through LatestCdmaRfMode.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x801F), ComposerDependency((InformationElementIdentity) 0x18011)]
    public abstract class CdmaRlpRxFramesRetransmissionRateComposer : NORRIRA.InformationElement.CdmaRlpRxFramesRetransmissionRateComposer
    {
        /// <summary>
        /// Keeps its default value until the first CdmaRfMode arrives.
        /// </summary>
        private CdmaRfMode latestCdmaRfMode;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a new Choice whose Receive predicates test the two identities
                // named in the ComposerDependency attributes; the property is virtual, so a
                // derived class can supply its own task.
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

        protected CdmaRlpRxFramesRetransmissionRateComposer()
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
