/*
 * Base composer that keeps the latest CdmaRfMode for derived classes and, on an
 * equipment-disconnect element that passes IsValid, calls the base class's CreateOutOfContext at
 * that element's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x801F)]
    [ComposerDependency((InformationElementIdentity) 0x18011)]
    public abstract class CdmaRlpTxFramesRetransmissionRateComposer : NORRIRA.InformationElement.CdmaRlpTxFramesRetransmissionRateComposer
    {
        /// <summary>
        /// Keeps its default value until a CdmaRfMode is received.
        /// </summary>
        private CdmaRfMode latestCdmaRfMode;

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // The two Receive predicates match the identities from the ComposerDependency
                // attributes; the property is virtual, so derived classes can replace the task or
                // build on it.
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

        protected CdmaRlpTxFramesRetransmissionRateComposer()
        {
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            this.LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect that fails IsValid is dropped: no base call is made and nothing in this
            // class changes.
            if (ie.IsValid())
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
