/*
 * Marks the SRS usage rate value out of context when an equipment disconnect element arrives.
 * Derived composers include BaseComposerTask in their own task to get this handling.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;


    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsSrsUsageRateComposer : NORRIRA.InformationElement.EpsSrsUsageRateComposer
    {
        protected EpsSrsUsageRateComposer()
        {
        }

        protected IComposerTask BaseComposerTask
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
            // The disconnect element's timestamp is used for the out-of-context mark.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
