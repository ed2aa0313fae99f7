/*
 * Base composer with a single input: an equipment-disconnect element that passes IsValid triggers
 * the base class's CreateOutOfContext at its UTC time, and an invalid one is ignored.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Core;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((InformationElementIdentity) 0x801F)]
    public abstract class CdmaRsch0FrameLengthComposer : NORRIRA.InformationElement.CdmaRsch0FrameLengthComposer
    {
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // The Choice wraps only one Receive task, matching the single ComposerDependency
                // attribute on the class.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity) 0x801F), new ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(this.OnEquipmentDisconnect)) });
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
