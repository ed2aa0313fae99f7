/*
 * Marks the random access completion time value out of context when an equipment disconnect
 * element arrives. Derived composers can include SharedComposerTask in their own task so that the
 * disconnect handling applies to them as well.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsMacRandomAccessCompletionTimeComposer : 
        NORRIRA.InformationElement.EpsMacRandomAccessCompletionTimeComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The disconnect's own timestamp is used, so the out-of-context mark falls at the
            // moment the equipment dropped.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
