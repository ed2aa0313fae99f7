/*
 * Marks the random access preamble time value out of context when an equipment disconnect element
 * arrives. Derived composers pick up this behaviour by including SharedComposerTask in the task
 * they build.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsMacRandomAccessPreambleTimeComposer : 
        NORRIRA.InformationElement.EpsMacRandomAccessPreambleTimeComposer
    {
        protected EpsMacRandomAccessPreambleTimeComposer()
        {
        }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The Choice holds one branch only, the disconnect receiver; other receivers can
                // sit beside it as further branches.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
