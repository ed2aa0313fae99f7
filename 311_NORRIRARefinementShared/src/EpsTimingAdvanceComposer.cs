/*
 * Marks the timing advance value out of context when an equipment disconnect element arrives.
 * Derived composers include BaseComposerTask in their own task to get this handling.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;


    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsTimingAdvanceComposer : 
        NORRIRA.InformationElement.EpsTimingAdvanceComposer
    {
        protected EpsTimingAdvanceComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The mark uses the disconnect element's own timestamp.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
