/*
 * Gives derived modulation type composers a task that waits for the equipment disconnect element
 * of identity 0x801F, the one named in the ComposerDependency attribute. When that element
 * arrives, it creates an out-of-context modulation type stamped with the disconnect's UTC time.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// TdscdmaHsDschModulationTypeComposer
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x801F)]
    public abstract class TdscdmaHsDschModulationTypeComposer : NORRIRA.InformationElement.TdscdmaHsDschModulationTypeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement((InformationElementIdentity)0x801F), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateTdscdmaHsDschModulationTypeOutOfContext(ie.UtcTime);
        }
    }
}
