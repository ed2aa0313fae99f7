/*
 * Base composer with one input: every equipment-disconnect element matching its identity calls the
 * base class's CreateOutOfContext at that element's UTC time, with no IsValid check.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x801F)]
    public abstract class CdmaRsch0MuxPduComposer : NORRIRA.InformationElement.CdmaRsch0MuxPduComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a fresh single-entry Choice; its predicate uses the identity
                // from the class's ComposerDependency attribute.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) 0x801F), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect)) });
            }
        }

        protected CdmaRsch0MuxPduComposer()
        {
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
